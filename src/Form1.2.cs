using System.Windows.Forms;

namespace EvdaNex
{
    public partial class Form1 : Form
    {
    }
}
