/*
 * Hosts a two-column details ListView; no rows are added here.
 */
using System.Windows.Forms;

namespace Ralronex
{
    public partial class WeaponCarriageDetails : UserControl
    {
        public WeaponCarriageDetails()
        {
            InitializeComponent();
        }
    }
}
