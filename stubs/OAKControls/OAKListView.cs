// Stands in for OAKControls.OAKListView (an extended list view); the project uses only what
// System.Windows.Forms.ListView has.
using System.Windows.Forms;

namespace OAKControls
{
    public class OAKListView : ListView
    {
    }
}
