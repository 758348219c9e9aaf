/*
 * Shows owner and user data in one control: each property stores nothing itself but reads or
 * writes the Text of a read-only text box built by InitializeComponent, so that box holds the only
 * copy of the value. The boxes sit in three group boxes, for the owner, the user's fixed data and
 * the user's residence. ReadOnly blocks typing only, so callers still fill the fields through the
 * setters.
 */
using System.Windows.Forms;
using SO;

namespace Ralronex
{
    public partial class CombinedPersonsData : UserControl, OwnersCommonDataInterface, UsersDataInterface
    {
        #region Properties for the common data
        /// <summary>
        /// OwnersTitle maps to the owner name box; there is no separate title field.
        /// </summary>
        public string OwnersTitle
        {
            get
            {
                return textBoxOwnersName.Text;
            }
            set
            {
                textBoxOwnersName.Text = value;
            }
        }
        /// <summary>
        /// Returns whatever text is shown, with no format check.
        /// </summary>
        public string OwnersUniqueNumber
        {
            get
            {
                return textBoxOwnersNumber.Text;
            }
            set
            {
                textBoxOwnersNumber.Text = value;
            }
        }
        public string OwnersResidencePlace
        {
            get
            {
                return textBoxOwnersPlace.Text;
            }
            set
            {
                textBoxOwnersPlace.Text = value;
            }
        }
        public string OwnersResidenceAddress
        {
            get
            {
                return textBoxOwnersAddress.Text;
            }
            set
            {
                textBoxOwnersAddress.Text = value;
            }
        }
        /// <summary>
        /// The text boxes are internal, so other code in the assembly can change them directly and
        /// bypass these setters.
        /// </summary>
        public string UsersFirstName
        {
            get
            {
                return textBoxUsersFirstName.Text;
            }
            set
            {
                textBoxUsersFirstName.Text = value;
            }
        }

        public string UsersLastName
        {
            get
            {
                return textBoxUsersLastName.Text;
            }
            set
            {
                textBoxUsersLastName.Text = value;
            }
        }

        public string UsersPersonalNumber
        {
            get
            {
                return textBoxUsersPersonalNumber.Text;
            }
            set
            {
                textBoxUsersPersonalNumber.Text = value;
            }
        }

        public string UsersResidencePlace
        {
            get
            {
                return textBoxUsersResidencePlace.Text;
            }
            set
            {
                textBoxUsersResidencePlace.Text = value;
            }
        }

        public string UsersResidenceAddress
        {
            get
            {
                return textBoxUsersResidenceAddress.Text;
            }
            set
            {
                textBoxUsersResidenceAddress.Text = value;
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run before any property is used, because every getter and
        /// setter dereferences a text box that is null until then.
        /// </summary>
        public CombinedPersonsData()
        {
            InitializeComponent();
        }
    }
}
