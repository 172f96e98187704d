/*
 * About dialog with fixed labels and an OK button.
 */
using System.Windows.Forms;

namespace 网络
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
