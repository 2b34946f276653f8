using System;
using System.Threading.Tasks;

namespace LorlaNor.Utils
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Runs the task without blocking the caller and hands its result, or its exception, to
        /// the callbacks.
        /// </summary>
        public static async void Await<T>(this Task<T> task, Action<T> completedCallback, Action<Exception> errorCallback)
        {
            try
            {
                var result = await task;
                completedCallback?.Invoke(result);
            }
            catch (Exception ex)
            {
                errorCallback?.Invoke(ex);
            }
        }
    }
}
