// Stand-in for the auto-complete text box library that no registry here serves: a text box that,
// as the user types, lists its Provider's suggestions in a drop-down under it; picking one puts
// it in the box.
using System.Collections;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WpfControls.Editors
{
    public class AutoCompleteTextBox : TextBox
    {
        private ListBox lbSuggestions = new ListBox();
        private Popup popSuggestions = new Popup();
        private bool bPicking = false;

        public AutoCompleteTextBox()
        {
            popSuggestions.PlacementTarget = this;
            popSuggestions.Placement = PlacementMode.Bottom;
            popSuggestions.StaysOpen = false;
            popSuggestions.Child = lbSuggestions;
            lbSuggestions.SelectionChanged += lbSuggestions_SelectionChanged;
        }

        public ISuggestionProvider Provider { get; set; }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (bPicking) { return; }
            IEnumerable suggestions = (Provider == null) ? null : Provider.GetSuggestions(Text);
            lbSuggestions.ItemsSource = suggestions;
            popSuggestions.IsOpen = (suggestions != null) && suggestions.Cast<object>().Any();
        }

        private void lbSuggestions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Also raised when a new list clears the selection; only a picked entry counts.
            if (lbSuggestions.SelectedItem == null) { return; }
            bPicking = true;
            Text = lbSuggestions.SelectedItem.ToString();
            bPicking = false;
            CaretIndex = Text.Length;
            popSuggestions.IsOpen = false;
        }
    }
}
