// Stand-in for the auto-complete text box library that no registry here serves: the source of
// suggestions that AutoCompleteTextBox asks as the user types.
using System.Collections;

namespace WpfControls.Editors
{
    public interface ISuggestionProvider
    {
        IEnumerable GetSuggestions(string filter);
    }
}
