/*
 * Form with only default designer setup and no controls or handlers.
 */
using System.Windows.Forms;

namespace 网络
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }
    }
}
