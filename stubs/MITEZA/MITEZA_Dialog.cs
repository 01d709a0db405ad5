// Stand-in for the maker's dialog base class: a plain Form.
using System.Windows.Forms;

namespace MITEZA_DIALOG_001
{
    public class MITEZA_Dialog : Form
    {
    }
}
