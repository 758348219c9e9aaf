// Stand-in for the vendor's COM card library nstwcsWL (carry permit, WL), which can't be had
// here: the members that the program calls, reading the card from a folder (see CardFolder.cs).
// A value whose Specified flag is false was left out of the card's block file.
using System;
using System.Xml.Serialization;
using Stubs;

namespace nstwcsWL
{
    public class DocReadServiceClass
    {
        private CardFolder card;

        /// <summary>
        /// Takes card type 3 and a card whose document block is a WLAlphanumDoc.
        /// </summary>
        public void InitCard(string readerName, int cardType)
        {
            card = CardFolder.Open<WLAlphanumDoc>(readerName, cardType, 3, "dozvola za nošenje oružja");
        }

        public void ReleaseCard()
        {
            card = null;
        }

        public WLAlphanumDoc ReadWLAlphanumDocBlock() { return CardFolder.Held(card).Read<WLAlphanumDoc>("AlphanumDoc"); }
        public WLAlphanumPersFx ReadWLAlphanumPersFxBlock() { return CardFolder.Held(card).Read<WLAlphanumPersFx>("AlphanumPersFx"); }
        public WLResidenceVx ReadWLResidenceVxBlock() { return CardFolder.Held(card).Read<WLResidenceVx>("ResidenceVx"); }
        public WLWeaponDataVx ReadWLWeaponDataVxBlock() { return CardFolder.Held(card).Read<WLWeaponDataVx>("WeaponDataVx"); }
        public WLPhoto ReadWLPhotoBlock() { return new WLPhoto { Photo = CardFolder.Held(card).ReadPhoto() }; }

        public Array VerifyWLAlphanumDocBlock() { return CardFolder.Held(card).Verify("AlphanumDoc.xml"); }
        public Array VerifyWLAlphanumPersFxBlock() { return CardFolder.Held(card).Verify("AlphanumPersFx.xml"); }
        public Array VerifyWLResidenceVxBlock() { return CardFolder.Held(card).Verify("ResidenceVx.xml"); }
        public Array VerifyWLWeaponDataVxBlock() { return CardFolder.Held(card).Verify("WeaponDataVx.xml"); }
        public Array VerifyWLPhotoBlock() { return CardFolder.Held(card).Verify("Photo.jpg"); }
    }

    public class WLAlphanumDoc
    {
        public string TypeOfWL { get; set; }
        public string DocRegNo { get; set; }
        public string ChipSerialNumber { get; set; }
        public DateTime IssuingDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string IssuingAuthority { get; set; }
        public string IssuingState { get; set; }
    }

    public class WLAlphanumPersFx
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PersonalNumber { get; set; }
        public string PlaceOfBirth { get; set; }
        public string CommunityOfBirth { get; set; }
        [XmlIgnore] public bool CommunityOfBirthSpecified { get; set; }
        public string StateOfBirth { get; set; }
        public DateTime DateOfBirth { get; set; }
    }

    public class WLResidenceVx
    {
        public string OwnersPlaceOfResidence { get; set; }
        public string OwnersCommunityOfResidence { get; set; }
        [XmlIgnore] public bool OwnersCommunityOfResidenceSpecified { get; set; }
        public string OwnersStateOfResidence { get; set; }
        public string OwnersStreetOfResidence { get; set; }
        [XmlIgnore] public bool OwnersStreetOfResidenceSpecified { get; set; }
        public string OwnersLetterOfResidence { get; set; }
        [XmlIgnore] public bool OwnersLetterOfResidenceSpecified { get; set; }
        public string OwnersHouseNumberOfResidence { get; set; }
        [XmlIgnore] public bool OwnersHouseNumberOfResidenceSpecified { get; set; }
        public string OwnersEntranceOfResidence { get; set; }
        [XmlIgnore] public bool OwnersEntranceOfResidenceSpecified { get; set; }
        public string OwnersAppNumberOfResidence { get; set; }
        [XmlIgnore] public bool OwnersAppNumberOfResidenceSpecified { get; set; }
        public string OwnersFloorOfResidence { get; set; }
        [XmlIgnore] public bool OwnersFloorOfResidenceSpecified { get; set; }
    }

    public class WLWeaponDataVx
    {
        public WLWeaponCarriageData[] WeaponCarriageData { get; set; }
    }

    public interface IWLWeaponCarriageData
    {
        string OlSerialNumber { get; }
        string RegistrationNumber { get; }
    }

    public class WLWeaponCarriageData : IWLWeaponCarriageData
    {
        public string OlSerialNumber { get; set; }
        public string RegistrationNumber { get; set; }
    }

    public class WLPhoto
    {
        public Array Photo { get; set; }
    }
}
