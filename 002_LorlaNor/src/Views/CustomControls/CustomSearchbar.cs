/*
 * SearchBar subclass with an empty constructor, adding no behaviour of its own.
 */
using Xamarin.Forms;

namespace LorlaNor.Views.CustomControls
{
    public class CustomSearchBar : SearchBar
    {
        public CustomSearchBar()
        {
        }
    }
}
