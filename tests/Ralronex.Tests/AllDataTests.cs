/*
 * Checks how AllData turns the blocks of an OL card into an OLDetails view, using xUnit facts.
 * Show feeds one fresh AllData the document block, the persons block and the residence block
 * against a single OLDetails. The facts then inspect which controls end up in its panelPersons and
 * what its OwnersCommon, OwnersUncommon and Users references point to. Other facts call AllData's
 * static ToOlGuiType and RedubGuiType directly. The last fact exercises DynamicCopy.CopyProperties
 * on a List.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using nstwcsOL;
using SO;
using Xunit;

namespace Ralronex.Tests
{
    /// <summary>
    /// The rules that AllData applies while MainForm hands it the blocks of a registration card.
    /// </summary>
    public class AllDataTests
    {
        /// <summary>
        /// Type text of a natural person's card, in upper-case Cyrillic; ToOlGuiType maps it to
        /// OlNaturalPerson.
        /// </summary>
        private const string NaturalPerson = "ОРУЖНИ ЛИСТ ЗА ДРЖАЊЕ И НОШЕЊЕ ОРУЖЈА";
        /// <summary>
        /// Type text that ToOlGuiType maps to OlLegalPerson.
        /// </summary>
        private const string LegalPerson = "ОРУЖНИ ЛИСТ ЗА ПРАВНА ЛИЦА И ПРЕДУЗЕТНИКЕ";

        /// <summary>
        /// The document block carries only TypeOfOL, and no weapon or photo block is added, so each
        /// fact sees only the person and residence views.
        /// </summary>
        private static OLDetails Show(string typeOfOL, OLAlphanumPersFx persons, OLResidenceVx residence)
        {
            var details = new OLDetails();
            var data = new AllData();
            data.Add(details, new OLAlphanumDoc { TypeOfOL = typeOfOL });
            data.Add(details, persons);
            data.Add(details, residence);
            return details;
        }

        [Fact]
        public void The_card_type_text_picks_the_layout()
        {
            Assert.Equal(GuiType.OlLegalPerson, AllData.ToOlGuiType(LegalPerson));
            // A type text other than the NaturalPerson constant is also expected to give
            // OlNaturalPerson, so the mapping does not test equality with that one text.
            Assert.Equal(GuiType.OlNaturalPerson, AllData.ToOlGuiType("ОРУЖНИ ЛИСТ ЗА ДРЖАЊЕ ОРУЖЈА ЗА ЛИЧНУ БЕЗБЕДНОСТ"));
            // The NaturalPerson text in lower case gives OlOther, so the match is case-sensitive;
            // null also gives OlOther instead of throwing.
            Assert.Equal(GuiType.OlOther, AllData.ToOlGuiType("оружни лист за држање и ношење оружја"));
            Assert.Equal(GuiType.OlOther, AllData.ToOlGuiType(null));
        }

        [Fact]
        public void Persons_that_do_not_fit_the_type_give_the_other_layout()
        {
            // Each case sets a single Specified flag. A user's state of birth on a natural-person
            // card, or an owner's date of birth on a legal-person card, is expected to turn the
            // layout into OlOther. An owner's first name on a natural-person card, or a user's
            // first name on a legal-person card, keeps the layout.
            Assert.Equal(GuiType.OlOther, AllData.RedubGuiType(GuiType.OlNaturalPerson, new OLAlphanumPersFx { UsersStateOfBirthSpecified = true }));
            Assert.Equal(GuiType.OlNaturalPerson, AllData.RedubGuiType(GuiType.OlNaturalPerson, new OLAlphanumPersFx { OwnersFirstNameSpecified = true }));
            Assert.Equal(GuiType.OlOther, AllData.RedubGuiType(GuiType.OlLegalPerson, new OLAlphanumPersFx { OwnersDateOfBirthSpecified = true }));
            Assert.Equal(GuiType.OlLegalPerson, AllData.RedubGuiType(GuiType.OlLegalPerson, new OLAlphanumPersFx { UsersFirstNameSpecified = true }));
        }

        [Fact]
        public void A_legal_person_shows_the_owner_and_user_in_one_view_without_health_certificate()
        {
            var details = Show(LegalPerson,
                new OLAlphanumPersFx
                {
                    OwnersLastName = "ПРЕДУЗЕЋЕ ДОО", OwnersPersonalNumber = "07654321",
                    UsersFirstName = "АНА", UsersFirstNameSpecified = true,
                    UsersLastName = "АНИЋ", UsersLastNameSpecified = true
                },
                new OLResidenceVx
                {
                    OwnersPlaceOfResidence = "НИШ", OwnersStateOfResidence = "СРБИЈА",
                    UsersPlaceOfResidence = "ПИРОТ", UsersPlaceOfResidenceSpecified = true,
                    UsersStreetOfResidence = "ТИХА", UsersStreetOfResidenceSpecified = true
                });

            // A legal person gets exactly one control: a CombinedPersonsData that serves as both
            // OwnersCommon and Users, while OwnersUncommon stays null.
            var combined = Assert.IsType<CombinedPersonsData>(details.panelPersons.Controls.Cast<Control>().Single());
            Assert.Same(combined, details.OwnersCommon);
            Assert.Same(combined, details.Users);
            Assert.Null(details.OwnersUncommon);
            Assert.Equal("ПРЕДУЗЕЋЕ ДОО", combined.OwnersTitle);
            // The owner's place and state are joined with ", ". The user's place stays "ПИРОТ"
            // alone because no user state is specified.
            Assert.Equal("НИШ, СРБИЈА", combined.OwnersResidencePlace);
            Assert.Equal("АНА АНИЋ", combined.UsersFirstName + " " + combined.UsersLastName);
            Assert.Equal("ПИРОТ", combined.UsersResidencePlace);
            // Only the street is specified, so the user's address is the street name with nothing
            // appended.
            Assert.Equal("ТИХА", combined.UsersResidenceAddress);
            // The date of health certificate box is hidden for a legal person and shown for a
            // natural person, as the other fact asserts.
            Assert.False(details.textBoxDateOfHealthCertificate.Visible);
        }

        [Fact]
        public void A_natural_person_with_a_user_shows_owner_and_user_on_two_tabs()
        {
            var details = Show(NaturalPerson,
                new OLAlphanumPersFx
                {
                    OwnersLastName = "ПЕТРОВИЋ", OwnersFirstName = "МАРКО", OwnersFirstNameSpecified = true,
                    OwnersPlaceOfBirth = "БЕОГРАД", OwnersPlaceOfBirthSpecified = true,
                    UsersPersonalNumber = "0202990710111", UsersPersonalNumberSpecified = true
                },
                new OLResidenceVx { OwnersPlaceOfResidence = "БЕОГРАД" });

            // With a user present, the single control is a TabControl with the owner on page 0 and
            // the user on page 1; the one owner view fills both owner interfaces.
            var tabs = Assert.IsType<TabControl>(details.panelPersons.Controls.Cast<Control>().Single());
            var owner = Assert.IsType<OwnersPersonData>(tabs.TabPages[0].Controls[0]);
            var user = Assert.IsType<UsersPersonData>(tabs.TabPages[1].Controls[0]);
            Assert.Same(owner, details.OwnersCommon);
            Assert.Same(owner, details.OwnersUncommon);
            Assert.Same(user, details.Users);
            // OwnersTitle carries the last name here, so first name plus title gives "МАРКО
            // ПЕТРОВИЋ".
            Assert.Equal("МАРКО ПЕТРОВИЋ", owner.OwnersFirstName + " " + owner.OwnersTitle);
            Assert.Equal("БЕОГРАД", owner.OwnersBirthPlace);
            Assert.Equal("0202990710111", user.UsersPersonalNumber);
            Assert.True(details.textBoxDateOfHealthCertificate.Visible);
        }

        [Fact]
        public void A_natural_person_alone_has_one_owner_view_and_no_user()
        {
            var details = Show(NaturalPerson,
                new OLAlphanumPersFx { OwnersLastName = "ПЕТРОВИЋ", OwnersPersonalNumber = "0101980710123" },
                new OLResidenceVx { OwnersPlaceOfResidence = "БЕОГРАД" });

            // With no user flag set, the panel holds the owner view alone and Users stays null.
            var owner = Assert.IsType<OwnersPersonData>(details.panelPersons.Controls.Cast<Control>().Single());
            Assert.Same(owner, details.OwnersUncommon);
            Assert.Null(details.Users);
            Assert.Equal("0101980710123", owner.OwnersUniqueNumber);
            // An unspecified birth place reads as "" rather than null.
            Assert.Equal("", owner.OwnersBirthPlace);
        }

        [Fact]
        public void The_address_is_built_from_the_parts_that_are_on_the_card()
        {
            var persons = new OLAlphanumPersFx { OwnersLastName = "ПЕТРОВИЋ" };
            // With no street, the address starts with "-", then two spaces, then the house number
            // followed directly by the letter: "12" and "a" give "-  12a".
            Assert.Equal("-  12a", Show(NaturalPerson, persons, new OLResidenceVx
            {
                OwnersHouseNumberOfResidence = "12", OwnersHouseNumberOfResidenceSpecified = true,
                OwnersLetterOfResidence = "a", OwnersLetterOfResidenceSpecified = true
            }).OwnersCommon.OwnersResidenceAddress);
            // Entrance, apartment and floor follow the street in that order, each after ", " with
            // its word: "ulaz 2", "stan 14", "sprat 3".
            Assert.Equal("ТИХА, ulaz 2, stan 14, sprat 3", Show(NaturalPerson, persons, new OLResidenceVx
            {
                OwnersStreetOfResidence = "ТИХА", OwnersStreetOfResidenceSpecified = true,
                OwnersEntranceOfResidence = "2", OwnersEntranceOfResidenceSpecified = true,
                OwnersAppNumberOfResidence = "14", OwnersAppNumberOfResidenceSpecified = true,
                OwnersFloorOfResidence = "3", OwnersFloorOfResidenceSpecified = true
            }).OwnersCommon.OwnersResidenceAddress);
            // The street string is set but its Specified flag is false, and the address comes out
            // "", so the flag, not the value, decides.
            Assert.Equal("", Show(NaturalPerson, persons, new OLResidenceVx
            {
                OwnersStreetOfResidence = "ТИХА"
            }).OwnersCommon.OwnersResidenceAddress);
        }

        [Fact]
        public void Copying_properties_leaves_out_an_indexer()
        {
            var target = new List<string>();
            // The target's Capacity of 8 shows that settable properties are copied. That the call
            // completes shows the Item indexer, whose getter needs an index, is left out rather
            // than read.
            DynamicCopy.CopyProperties(new List<string>(8), target);
            Assert.Equal(8, target.Capacity);
        }
    }
}
