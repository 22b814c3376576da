using System.Windows.Forms;

namespace Elastisch_gekoppelte_Punktmassen
{
    public partial class Form_Info : Form
    {
        public Form_Info(Form hauptfenster)
        {
            InitializeComponent();
            // With the main window as owner, CenterParent centres the dialog on it.
            Owner = hauptfenster;
        }
    }
}
