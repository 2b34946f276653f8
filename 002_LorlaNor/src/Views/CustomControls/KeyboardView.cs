/*
 * Grid subclass with an empty constructor, adding no layout or behaviour.
 */
using Xamarin.Forms;

namespace LorlaNor.Views.CustomControls
{
    public class KeyboardView : Grid
    {
        public KeyboardView()
        {
        }
    }
}
