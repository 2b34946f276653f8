/*
 * Declares a single platform hook that hides the on-screen keyboard.
 */
namespace LorlaNor.DependencyServices
{
    public interface IKeyboardHelperService
    {
        void HideKeyboard();
    }
}
