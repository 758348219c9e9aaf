/*
 * Gathers the records read from two kinds of document, OL and WL, into one object and pushes each
 * piece to a Windows Forms details form as it arrives. Each Add overload takes one record
 * (document text, personal fields, residence, weapon data or photo), keeps it in the ol or wl set,
 * and writes formatted values both into the nested Rest object and into the form's controls. On
 * the OL path, owner and user strings are held as properties and passed with the form's
 * sub-controls to DynamicCopy.CopyProperties, scoped to one of the three implemented interfaces.
 * The OL personal-fields Add reads ol.alphanumDoc, so the OL document Add must run before it.
 * Dates are written as day.month.year with a trailing dot.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using nstwcsOL;
using nstwcsWL;
using SO;



namespace Ralronex
{
    /// <summary>
    /// One instance accumulates state across Add calls, so a property left unset by a later call
    /// keeps whatever an earlier call put there. The public string properties below are the members
    /// the three implemented interfaces expose.
    /// </summary>
    public class AllData : OwnersCommonDataInterface, OwnersUncommonDataInterface, UsersDataInterface
    {
        // OL
        public class OL
        {
            /// <summary>
            /// Raw records as received, kept alongside the formatted copies; of these, only
            /// ol.alphanumDoc is read back, by the OL personal-fields Add.
            /// </summary>
            public OLAlphanumDoc alphanumDoc;
            public OLAlphanumPersFx alphanumPersFx;
            public OLResidenceVx residenceVx;
            public OLWeaponDataVx weaponDataVx;
            public OLPhoto photo;
        }
        // WL
        public class WL
        {
            public WLAlphanumDoc alphanumDoc;
            public WLAlphanumPersFx alphanumPersFx;
            public WLResidenceVx residenceVx;
            public WLWeaponDataVx weaponDataVx;
            public WLPhoto photo;
        }
        // For OLDetails and WLDetails
        public class Rest
        {
            // Both
            public Image Photo;
            /// <summary>
            /// Formatted strings filled by either the OL or the WL document Add; whichever runs
            /// last decides their values.
            /// </summary>
            public string TypeOfDocument;
            public string DocRegNo;
            public string ChipSerialNumber;
            public string IssuingDate;
            public string ExpiryDate;
            public string IssuingAuthority;
            public string IssuingState;
            public string DateOfHealthCertificate;
            // OL
            public GuiType GuiType;
            /// <summary>
            /// Set from the GuiType before RedubGuiType runs, so a natural-person OL downgraded to
            /// OlOther still shows the date; the WL document Add always sets it to false.
            /// </summary>
            public bool ShowDateOfHealthCertificate;
            public class WeaponDetails
            {
                // Weapon
                public string Category { get; set; }
                public string FactoryNumber { get; set; }
                public string IssuingAuthority { get; set; }
                public string IssuingDate { get; set; }
                public string Purpose { get; set; }
                public string RegistrationNumber { get; set; }
                public string WeaponMark { get; set; }
                public string WeaponModel { get; set; }
                public string WeaponType { get; set; }
                // GunBarrel
                public class GunBarrels
                {
                    public string Caliber;
                    public string FactoryNumber;
                };
                /// <summary>
                /// Created with the object so the weapon loop can append barrels without a null
                /// check; the same holds for SparePartsList.
                /// </summary>
                public List<GunBarrels> GunBarrelsList = new List<GunBarrels>();
                // SparePart
                public class SpareParts
                {
                    public string Name;
                    public string Make;
                    public string Caliber;
                    public string FactoryNumber;
                };
                public List<SpareParts> SparePartsList = new List<SpareParts>();
            };
            /// <summary>
            /// One entry per OL weapon, appended in the same order as the tabs are added; nothing
            /// clears it, so a second weapon Add call appends a second set.
            /// </summary>
            public List<WeaponDetails> olwd = new List<WeaponDetails>();
            // WL
            public class WeaponCarriageDetails
            {
                public string OlSerialNumber;
                public string RegistrationNumber;
            }
            /// <summary>
            /// One entry per WL carriage record, appended by the WL weapon Add and never cleared.
            /// </summary>
            public List<WeaponCarriageDetails> wlwcd = new List<WeaponCarriageDetails>();
        }
        // Sets
        public Rest rest = new Rest();
        public OL ol = new OL();
        public WL wl = new WL();
        // OL / WL
        public string OwnersTitle { get; set; }
        public string OwnersUniqueNumber { get; set; }
        public string OwnersResidencePlace { get; set; }
        public string OwnersResidenceAddress { get; set; }
        public string OwnersFirstName { get; set; }
        public string OwnersBirthPlace { get; set; }
        public string OwnersBirthDate { get; set; }
        // OL
        public string UsersFirstName { get; set; }
        public string UsersLastName { get; set; }
        public string UsersPersonalNumber { get; set; }
        public string UsersResidencePlace { get; set; }
        public string UsersResidenceAddress { get; set; }
        // Assists
        private string MakeResidencePlace (params string[] items)
        {
            // Null parts are dropped and the rest joined with a comma and space, e.g. ("Place",
            // null, "State") gives "Place, State" and all nulls give an empty string. Empty
            // strings are not dropped, so ("", "X") gives ", X".
            return string.Join (", ", items.Where (x => x != null).ToArray ());
        }
        /// <summary>
        /// Builds a one-line address from optional parts, each null meaning absent. Order is
        /// street, a space and house number, the letter glued directly to the number, then
        /// entrance, apartment and floor each with a comma and its label. Example: street "Main",
        /// house "12", letter "a", floor "3" gives "Main 12a, sprat 3".
        /// </summary>
        private string MakeResidenceAddress (
            string StreetOfResidence,
            string LetterOfResidence,
            string HouseNumberOfResidence,
            string EntranceOfResidence,
            string AppNumberOfResidence,
            string FloorOfResidence)
        {
            bool hasStreetOfResidence = StreetOfResidence != null;
            bool hasLetterOfResidence = LetterOfResidence != null;
            bool hasHouseNumberOfResidence = HouseNumberOfResidence != null;
            bool hasEntranceOfResidence = EntranceOfResidence != null;
            bool hasAppNumberOfResidence = AppNumberOfResidence != null;
            bool hasFloorOfResidence = FloorOfResidence != null;
            string address = "";
            // With every part null the result stays an empty string rather than a lone
            // placeholder.
            if (hasStreetOfResidence ||
                hasLetterOfResidence ||
                hasHouseNumberOfResidence ||
                hasEntranceOfResidence ||
                hasAppNumberOfResidence ||
                hasFloorOfResidence)
            {
                // Without a street the text starts with "- ", so a house number "12" alone yields
                // "-  12" with two spaces.
                address = hasStreetOfResidence ? StreetOfResidence : "- ";
                if (hasHouseNumberOfResidence)
                {
                    address += " " + HouseNumberOfResidence;
                }
                if (hasLetterOfResidence)
                {
                    address += LetterOfResidence;
                }
                if (hasEntranceOfResidence)
                {
                    address += ", ulaz " + EntranceOfResidence;
                }
                if (hasAppNumberOfResidence)
                {
                    address += ", stan " + AppNumberOfResidence;
                }
                if (hasFloorOfResidence)
                {
                    address += ", sprat " + FloorOfResidence;
                }
            }
            return address;
        }

        // OL
        private readonly string DateFormat = "dd.MM.yyyy.";
        /// <summary>
        /// Exact, case-sensitive string comparison: one type string maps to OlLegalPerson, three
        /// map to OlNaturalPerson, and anything else, including null or a string differing only in
        /// spacing, maps to OlOther.
        /// </summary>
        public static GuiType ToOlGuiType (string typeOfOL)
        {
            if (typeOfOL == "ОРУЖНИ ЛИСТ ЗА ПРАВНА ЛИЦА И ПРЕДУЗЕТНИКЕ")
            {
                return GuiType.OlLegalPerson;
            }
            if (typeOfOL == "ОРУЖНИ ЛИСТ ЗА ДРЖАЊЕ КОНВЕРТИБИЛНОГ ОРУЖЈА" ||
                typeOfOL == "ОРУЖНИ ЛИСТ ЗА ДРЖАЊЕ И НОШЕЊЕ ОРУЖЈА" ||
                typeOfOL == "ОРУЖНИ ЛИСТ ЗА ДРЖАЊЕ ОРУЖЈА ЗА ЛИЧНУ БЕЗБЕДНОСТ")
            {
                return GuiType.OlNaturalPerson;
            }
            return GuiType.OlOther;
        }
        /// <summary>
        /// Downgrades the layout to OlOther when the record carries fields the chosen layout does
        /// not expect: a natural-person OL with any Users field specified, or a legal-person OL
        /// with any owner first-name or birth field specified. Any other GuiType is returned
        /// unchanged.
        /// </summary>
        public static GuiType RedubGuiType (GuiType guiType, OLAlphanumPersFx alphanumPersFx)
        {
            if (guiType == GuiType.OlNaturalPerson)
            {
                // The leading false has no effect on the result; only the Specified flags decide.
                if (false ||
                    alphanumPersFx.UsersCommunityOfBirthSpecified ||
                    alphanumPersFx.UsersDateOfBirthSpecified ||
                    alphanumPersFx.UsersFirstNameSpecified ||
                    alphanumPersFx.UsersLastNameSpecified ||
                    alphanumPersFx.UsersPersonalNumberSpecified ||
                    alphanumPersFx.UsersPlaceOfBirthSpecified ||
                    alphanumPersFx.UsersStateOfBirthSpecified)
                {
                    return GuiType.OlOther;
                }
            }
            else if (guiType == GuiType.OlLegalPerson)
            {
                // Все элементы
                if (false ||
                    alphanumPersFx.OwnersCommunityOfBirthSpecified ||
                    alphanumPersFx.OwnersDateOfBirthSpecified ||
                    alphanumPersFx.OwnersFirstNameSpecified ||
                    alphanumPersFx.OwnersPlaceOfBirthSpecified ||
                    alphanumPersFx.OwnersStateOfBirthSpecified)
                {
                    return GuiType.OlOther;
                }
            }
            return guiType;
        }
        /// <summary>
        /// Each line assigns the value to the Rest field and the same string to the text box in one
        /// chained assignment. GuiType set here is provisional; the personal-fields Add recomputes
        /// it from the stored record.
        /// </summary>
        public void Add (OLDetails form, OLAlphanumDoc alphanumDoc)
        {
            ol.alphanumDoc = alphanumDoc;
            // OLDetails - Controls - readonly variables
            form.textBoxTypeOfOL.Text = rest.TypeOfDocument = alphanumDoc.TypeOfOL;
            form.textBoxDocRegNo.Text = rest.DocRegNo = alphanumDoc.DocRegNo;
            form.textBoxChipSerialNumber.Text = rest.ChipSerialNumber = alphanumDoc.ChipSerialNumber;
            form.textBoxIssuingDate.Text = rest.IssuingDate = alphanumDoc.IssuingDate.ToString (DateFormat);
            form.textBoxExpiryDate.Text = rest.ExpiryDate = alphanumDoc.ExpiryDate.ToString (DateFormat);
            form.textBoxIssuingAuthority.Text = rest.IssuingAuthority = alphanumDoc.IssuingAuthority;
            form.textBoxIssuingState.Text = rest.IssuingState = alphanumDoc.IssuingState;
            // GuiType
            rest.GuiType = ToOlGuiType (rest.TypeOfDocument);
        }
        /// <summary>
        /// Reads ol.alphanumDoc.TypeOfOL, so calling this before the document Add throws on the
        /// null record.
        /// </summary>
        public void Add (OLDetails form, OLAlphanumPersFx alphanumPersFx)
        {
            ol.alphanumPersFx = alphanumPersFx;
            // GuiType
            rest.GuiType = ToOlGuiType (ol.alphanumDoc.TypeOfOL);
            // ShowDateOfHealthCertificate
            rest.ShowDateOfHealthCertificate = rest.GuiType != GuiType.OlLegalPerson;
            // Uses the type before downgrading, so only a legal-person document hides the
            // health-certificate date.
            form.ShowDateOfHealthCertificate (rest.ShowDateOfHealthCertificate);
            // GuiType
            rest.GuiType = RedubGuiType (rest.GuiType, alphanumPersFx);
            // The null checks on form.OwnersUncommon and form.Users below run after this call, so
            // the controls it leaves on the form decide which sections are filled.
            form.CreatePersonsControls (rest.GuiType, alphanumPersFx);
            // OLDetails - Controls - readonly variables - общее
            // OwnersTitle
            OwnersTitle = alphanumPersFx.OwnersLastName;
            // OwnersUniqueNumber
            OwnersUniqueNumber = alphanumPersFx.OwnersPersonalNumber;
            // OwnersCommon
            DynamicCopy.CopyProperties<OwnersCommonDataInterface> (this, form.OwnersCommon);
            // OwnersUncommon
            if (form.OwnersUncommon != null)
            {
                // An unspecified first name leaves the property as it was instead of clearing it.
                if (alphanumPersFx.OwnersFirstNameSpecified)
                {
                    OwnersFirstName = alphanumPersFx.OwnersFirstName;
                }
                // Unspecified parts become null and MakeResidencePlace drops them, e.g. place and
                // state only gives "Place, State".
                OwnersBirthPlace = MakeResidencePlace (
                    alphanumPersFx.OwnersPlaceOfBirthSpecified ? alphanumPersFx.OwnersPlaceOfBirth : null,
                    alphanumPersFx.OwnersCommunityOfBirthSpecified ? alphanumPersFx.OwnersCommunityOfBirth : null,
                    alphanumPersFx.OwnersStateOfBirthSpecified ? alphanumPersFx.OwnersStateOfBirth : null);
                if (alphanumPersFx.OwnersDateOfBirthSpecified)
                {
                    OwnersBirthDate = alphanumPersFx.OwnersDateOfBirth.ToString (DateFormat);
                }
                // Called after the three properties above are set, so the copy sees the new
                // values.
                DynamicCopy.CopyProperties<OwnersUncommonDataInterface> (this, form.OwnersUncommon);
            }
            if (form.Users != null)
            {
                if (alphanumPersFx.UsersFirstNameSpecified)
                {
                    UsersFirstName = alphanumPersFx.UsersFirstName;
                }
                if (alphanumPersFx.UsersLastNameSpecified)
                {
                    UsersLastName = alphanumPersFx.UsersLastName;
                }
                if (alphanumPersFx.UsersPersonalNumberSpecified)
                {
                    UsersPersonalNumber = alphanumPersFx.UsersPersonalNumber;
                }
                DynamicCopy.CopyProperties<UsersDataInterface> (this, form.Users);
            }
        }
        /// <summary>
        /// Owner place parts are passed without Specified checks, while every user part and each
        /// owner address part is gated by its flag; null parts are dropped either way.
        /// </summary>
        public void Add (OLDetails form, OLResidenceVx residenceVx)
        {
            ol.residenceVx = residenceVx;
            // OLDetails - Controls - readonly variables
            OwnersResidencePlace = MakeResidencePlace (
                residenceVx.OwnersPlaceOfResidence,
                residenceVx.OwnersCommunityOfResidence,
                residenceVx.OwnersStateOfResidence);
            OwnersResidenceAddress = MakeResidenceAddress (
                residenceVx.OwnersStreetOfResidenceSpecified ? residenceVx.OwnersStreetOfResidence : null,
                residenceVx.OwnersLetterOfResidenceSpecified ? residenceVx.OwnersLetterOfResidence : null,
                residenceVx.OwnersHouseNumberOfResidenceSpecified ? residenceVx.OwnersHouseNumberOfResidence : null,
                residenceVx.OwnersEntranceOfResidenceSpecified ? residenceVx.OwnersEntranceOfResidence : null,
                residenceVx.OwnersAppNumberOfResidenceSpecified ? residenceVx.OwnersAppNumberOfResidence : null,
                residenceVx.OwnersFloorOfResidenceSpecified ? residenceVx.OwnersFloorOfResidence : null);
            // OwnersCommon
            DynamicCopy.CopyProperties<OwnersCommonDataInterface> (this, form.OwnersCommon);
            // User residence is only built and copied when the form has a Users control.
            if (form.Users != null)
            {
                UsersResidencePlace = MakeResidencePlace (
                    residenceVx.UsersPlaceOfResidenceSpecified ? residenceVx.UsersPlaceOfResidence : null,
                    residenceVx.UsersCommunityOfResidenceSpecified ? residenceVx.UsersCommunityOfResidence : null,
                    residenceVx.UsersStateOfResidenceSpecified ? residenceVx.UsersStateOfResidence : null);
                UsersResidenceAddress = MakeResidenceAddress (
                    residenceVx.UsersStreetOfResidenceSpecified ? residenceVx.UsersStreetOfResidence : null,
                    residenceVx.UsersLetterOfResidenceSpecified ? residenceVx.UsersLetterOfResidence : null,
                    residenceVx.UsersHouseNumberOfResidenceSpecified ? residenceVx.UsersHouseNumberOfResidence : null,
                    residenceVx.UsersEntranceOfResidenceSpecified ? residenceVx.UsersEntranceOfResidence : null,
                    residenceVx.UsersAppNumberOfResidenceSpecified ? residenceVx.UsersAppNumberOfResidence : null,
                    residenceVx.UsersFloorOfResidenceSpecified ? residenceVx.UsersFloorOfResidence : null);
                DynamicCopy.CopyProperties<UsersDataInterface> (this, form.Users);
            }
        }
        /// <summary>
        /// Adds one tab page to tabControlData per weapon, each holding a new WeaponDetails
        /// control, and mirrors every weapon into rest.olwd.
        /// </summary>
        public void Add (OLDetails form, TabControl tabControlData, OLWeaponDataVx weaponDataVx)
        {
            ol.weaponDataVx = weaponDataVx;
            // When the date is unspecified the text box and rest.DateOfHealthCertificate keep
            // whatever they held.
            if (weaponDataVx.DateOfHealthCertificateSpecified)
            {
                form.textBoxDateOfHealthCertificate.Text = rest.DateOfHealthCertificate = weaponDataVx.DateOfHealthCertificate.ToString (DateFormat);
            }
            // With WeaponsSpecified false no tab is added and rest.olwd is left as it was.
            if (weaponDataVx.WeaponsSpecified)
            {
                int i = 0;
                foreach (IOLWeaponData olwd in weaponDataVx.Weapons)
                {
                    // The counter starts at 1 and numbers every weapon, so the titles read e.g.
                    // "Model (1)" or "Oružje (2)" when no model is given.
                    i++;
                    // Rest
                    Rest.WeaponDetails rwd = new Rest.WeaponDetails ();
                    // Control - Weapon - Tab
                    string s = string.Format ("{0} ({1})", olwd.WeaponModelSpecified ? olwd.WeaponModel : "Oružje", i);
                    TabPage tabPage = new TabPage (s);
                    // This unqualified WeaponDetails is the control type with text boxes, not the
                    // nested Rest.WeaponDetails data class created above.
                    WeaponDetails tabPageControl = new WeaponDetails () { Dock = DockStyle.Fill };
                    // Rest and Control - Weapon
                    if (olwd.CategorySpecified)
                    {
                        tabPageControl.textBoxCategory.Text = rwd.Category = olwd.Category;
                    }
                    if (olwd.FactoryNumberSpecified)
                    {
                        tabPageControl.textBoxFactoryNumber.Text = rwd.FactoryNumber = olwd.FactoryNumber;
                    }
                    if (olwd.IssuingAuthoritySpecified)
                    {
                        tabPageControl.textBoxIssuingAuthority.Text = rwd.IssuingAuthority = olwd.IssuingAuthority;
                    }
                    if (olwd.IssuingDateSpecified)
                    {
                        tabPageControl.textBoxIssuingDate.Text = rwd.IssuingDate = olwd.IssuingDate.ToString (DateFormat);
                    }
                    if (olwd.PurposeSpecified)
                    {
                        tabPageControl.textBoxPurpose.Text = rwd.Purpose = olwd.Purpose;
                    }
                    if (olwd.RegistrationNumberSpecified)
                    {
                        tabPageControl.textBoxRegistrationNumber.Text = rwd.RegistrationNumber = olwd.RegistrationNumber;
                    }
                    if (olwd.WeaponMarkSpecified)
                    {
                        tabPageControl.textBoxWeaponMark.Text = rwd.WeaponMark = olwd.WeaponMark;
                    }
                    if (olwd.WeaponModelSpecified)
                    {
                        tabPageControl.textBoxWeaponModel.Text = rwd.WeaponModel = olwd.WeaponModel;
                    }
                    if (olwd.WeaponTypeSpecified)
                    {
                        tabPageControl.textBoxWeaponType.Text = rwd.WeaponType = olwd.WeaponType;
                    }
                    // Rest and Control - GunBarrel - Start
                    if (olwd.GunBarrelsSpecified)
                    {
                        // A missing caliber or factory number becomes an empty string, so each
                        // list-view row always has two cells in the order caliber, factory number.
                        foreach (IOLGunBarrelData olgbd in olwd.GunBarrels)
                        {
                            // Rest
                            Rest.WeaponDetails.GunBarrels gb = new Rest.WeaponDetails.GunBarrels ()
                            {
                                Caliber = olgbd.CaliberSpecified ? olgbd.Caliber : "",
                                FactoryNumber = olgbd.FactoryNumberSpecified ? olgbd.FactoryNumber : "",
                            };
                            rwd.GunBarrelsList.Add (gb);
                            // The cell order here must match the column order of
                            // listViewGunBarrels.
                            ListViewItem lvi = new ListViewItem (new string [2] { gb.Caliber, gb.FactoryNumber });
                            tabPageControl.listViewGunBarrels.Items.Add (lvi);
                        }
                    }
                    // Rest and Control - GunBarrel - End
                    // Rest and Control - SparePart - Start
                    if (olwd.SparePartsSpecified)
                    {
                        // Each spare part is both stored in rwd and shown as a row; missing fields
                        // become empty strings so the row keeps four cells.
                        foreach (IOLSparePartData olspd in olwd.SpareParts)
                        {
                            // Rest
                            Rest.WeaponDetails.SpareParts sp = new Rest.WeaponDetails.SpareParts ()
                            {
                                Name = olspd.NameSpecified ? olspd.Name : "",
                                Make = olspd.MakeSpecified ? olspd.Make : "",
                                Caliber = olspd.CaliberSpecified ? olspd.Caliber : "",
                                FactoryNumber = olspd.FactoryNumberSpecified ? olspd.FactoryNumber : "",
                            };
                            rwd.SparePartsList.Add (sp);
                            // The cell order Name, Make, Caliber, FactoryNumber must match the
                            // columns of listViewSpareParts.
                            ListViewItem lvi = new ListViewItem (new string [4] { sp.Name, sp.Make, sp.Caliber, sp.FactoryNumber });
                            tabPageControl.listViewSpareParts.Items.Add (lvi);
                        }
                    }
                    // Rest and Control - SparePart - End
                    // Rest
                    rest.olwd.Add (rwd);
                    // Control - Weapon - Tab
                    tabPage.Controls.Add (tabPageControl);
                    // The tab is added after it is filled, at the end of tabControlData, one per
                    // loop pass.
                    tabControlData.TabPages.Add (tabPage);
                }
            }
        }
        public void Add (OLDetails form, OLPhoto photo)
        {
            ol.photo = photo;
            // The byte sequence is copied into an array and wrapped in a stream that is left open;
            // a Bitmap built from a stream needs that stream for its lifetime. Bytes that are not
            // a valid image make the Bitmap constructor throw. The form and rest.Photo share the
            // same Bitmap.
            form.pictureBoxPhoto.Image = rest.Photo = new Bitmap (new System.IO.MemoryStream (photo.Photo.Cast<byte> ().ToArray ()));
        }

        // WL
        public void Add (WLDetails form, WLAlphanumDoc alphanumDoc)
        {
            // Mirrors the same document fields as the OL path into the same Rest fields, then
            // fixes GuiType to Wl and hides the health-certificate date regardless of content.
            wl.alphanumDoc = alphanumDoc;
            // WLDetails - Controls - readonly variables
            form.textBoxTypeOfWL.Text = rest.TypeOfDocument = alphanumDoc.TypeOfWL;
            form.textBoxDocRegNo.Text = rest.DocRegNo = alphanumDoc.DocRegNo;
            form.textBoxChipSerialNumber.Text = rest.ChipSerialNumber = alphanumDoc.ChipSerialNumber;
            form.textBoxIssuingDate.Text = rest.IssuingDate = alphanumDoc.IssuingDate.ToString (DateFormat);
            form.textBoxExpiryDate.Text = rest.ExpiryDate = alphanumDoc.ExpiryDate.ToString (DateFormat);
            form.textBoxIssuingAuthority.Text = rest.IssuingAuthority = alphanumDoc.IssuingAuthority;
            form.textBoxIssuingState.Text = rest.IssuingState = alphanumDoc.IssuingState;
            rest.GuiType = GuiType.Wl;
            rest.ShowDateOfHealthCertificate = false;
        }
        public void Add (WLDetails form, WLAlphanumPersFx alphanumPersFx)
        {
            // WLDetails - Controls - readonly variables
            wl.alphanumPersFx = alphanumPersFx;
            // Unlike the OL path, values go straight into the form's text boxes with no
            // DynamicCopy call, and first name, last name and personal number are taken without
            // Specified checks.
            form.textBoxOwnersFirstName.Text = OwnersFirstName = alphanumPersFx.FirstName;
            form.textBoxOwnersLastName.Text = OwnersTitle = alphanumPersFx.LastName;
            form.textBoxOwnersPersonalNumber.Text = OwnersUniqueNumber = alphanumPersFx.PersonalNumber;
            // Place and state of birth are passed unconditionally and only the community is gated
            // by its flag; the joined text is shown in textBoxOwnersBirthData.
            form.textBoxOwnersBirthData.Text = OwnersBirthPlace = MakeResidencePlace (
                alphanumPersFx.PlaceOfBirth,
                alphanumPersFx.CommunityOfBirthSpecified ? alphanumPersFx.CommunityOfBirth : null,
                alphanumPersFx.StateOfBirth);
            // The date of birth is formatted without a Specified check.
            form.textBoxOwnersDateOfBirth.Text = OwnersBirthDate = alphanumPersFx.DateOfBirth.ToString (DateFormat);
        }
        public void Add (WLDetails form, WLResidenceVx residenceVx)
        {
            // Builds the same owner place and address strings as the OL path and writes them
            // straight into the WL form's text boxes.
            wl.residenceVx = residenceVx;
            // WLDetails - Controls - readonly variables
            form.textBoxOwnersResidencePlace.Text = OwnersResidencePlace = MakeResidencePlace (
                residenceVx.OwnersPlaceOfResidence,
                residenceVx.OwnersCommunityOfResidenceSpecified ? residenceVx.OwnersCommunityOfResidence : null,
                residenceVx.OwnersStateOfResidence);
            form.textBoxOwnersResidenceAddress.Text = OwnersResidenceAddress = MakeResidenceAddress (
                residenceVx.OwnersStreetOfResidenceSpecified ? residenceVx.OwnersStreetOfResidence : null,
                residenceVx.OwnersLetterOfResidenceSpecified ? residenceVx.OwnersLetterOfResidence : null,
                residenceVx.OwnersHouseNumberOfResidenceSpecified ? residenceVx.OwnersHouseNumberOfResidence : null,
                residenceVx.OwnersEntranceOfResidenceSpecified ? residenceVx.OwnersEntranceOfResidence : null,
                residenceVx.OwnersAppNumberOfResidenceSpecified ? residenceVx.OwnersAppNumberOfResidence : null,
                residenceVx.OwnersFloorOfResidenceSpecified ? residenceVx.OwnersFloorOfResidence : null);
        }
        public void Add (WLDetails form, TabControl tabControlData, WLWeaponDataVx weaponDataVx)
        {
            // Builds one tab with a fixed title holding a single WeaponCarriageDetails control,
            // added even when there are no carriage entries.
            wl.weaponDataVx = weaponDataVx;
            // Control - Weapon - Tab
            TabPage tabPage = new TabPage ("Dozvola za nošenje oružja") { Dock = DockStyle.Fill };
            WeaponCarriageDetails tabPageControl = new WeaponCarriageDetails () { Dock = DockStyle.Fill };
            // Each entry is stored in rest.wlwcd and shown as a two-cell row, serial number then
            // registration number, which must match the list view's columns.
            foreach (IWLWeaponCarriageData wlwcd in weaponDataVx.WeaponCarriageData)
            {
                // Rest
                Rest.WeaponCarriageDetails wlwcds = new Rest.WeaponCarriageDetails ()
                {
                    OlSerialNumber = wlwcd.OlSerialNumber,
                    RegistrationNumber = wlwcd.RegistrationNumber,
                };
                rest.wlwcd.Add (wlwcds);
                ListViewItem lvi = new ListViewItem (new string [2] { wlwcds.OlSerialNumber, wlwcds.RegistrationNumber });
                tabPageControl.listViewWeaponCarriageData.Items.Add (lvi);
            }
            // Control - Weapon - Tab
            tabPage.Controls.Add (tabPageControl);
            // The tab goes to the end of tabControlData after all rows are in place.
            tabControlData.TabPages.Add (tabPage);
        }
        public void Add (WLDetails form, WLPhoto photo)
        {
            // Same decoding as the OL photo: the stream stays open for the Bitmap, and invalid
            // bytes make the constructor throw.
            wl.photo = photo;
            form.pictureBoxPhoto.Image = rest.Photo = new Bitmap (new System.IO.MemoryStream (photo.Photo.Cast<byte> ().ToArray ()));
        }
    }
}
