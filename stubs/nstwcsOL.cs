// Stand-in for the vendor's COM card library nstwcsOL (weapon registration card, OL), which
// can't be had here: the members that the program calls, reading the card from a folder (see
// CardFolder.cs). A value whose Specified flag is false was left out of the card's block file.
using System;
using System.Xml.Serialization;
using Stubs;

namespace nstwcsOL
{
    public class DocReadServiceClass
    {
        private CardFolder card;

        /// <summary>
        /// Takes card type 4 and a card whose document block is an OLAlphanumDoc.
        /// </summary>
        public void InitCard(string readerName, int cardType)
        {
            card = CardFolder.Open<OLAlphanumDoc>(readerName, cardType, 4, "oružni list");
        }

        public void ReleaseCard()
        {
            card = null;
        }

        public OLAlphanumDoc ReadOLAlphanumDocBlock() { return CardFolder.Held(card).Read<OLAlphanumDoc>("AlphanumDoc"); }
        public OLAlphanumPersFx ReadOLAlphanumPersFxBlock() { return CardFolder.Held(card).Read<OLAlphanumPersFx>("AlphanumPersFx"); }
        public OLResidenceVx ReadOLResidenceVxBlock() { return CardFolder.Held(card).Read<OLResidenceVx>("ResidenceVx"); }
        public OLWeaponDataVx ReadOLWeaponDataVxBlock() { return CardFolder.Held(card).Read<OLWeaponDataVx>("WeaponDataVx"); }
        public OLPhoto ReadOLPhotoBlock() { return new OLPhoto { Photo = CardFolder.Held(card).ReadPhoto() }; }

        public Array VerifyOLAlphanumDocBlock() { return CardFolder.Held(card).Verify("AlphanumDoc.xml"); }
        public Array VerifyOLAlphanumPersFxBlock() { return CardFolder.Held(card).Verify("AlphanumPersFx.xml"); }
        public Array VerifyOLResidenceVxBlock() { return CardFolder.Held(card).Verify("ResidenceVx.xml"); }
        public Array VerifyOLWeaponDataVxBlock() { return CardFolder.Held(card).Verify("WeaponDataVx.xml"); }
        public Array VerifyOLPhotoBlock() { return CardFolder.Held(card).Verify("Photo.jpg"); }
    }

    public class OLAlphanumDoc
    {
        public string TypeOfOL { get; set; }
        public string DocRegNo { get; set; }
        public string ChipSerialNumber { get; set; }
        public DateTime IssuingDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string IssuingAuthority { get; set; }
        public string IssuingState { get; set; }
    }

    public class OLAlphanumPersFx
    {
        public string OwnersLastName { get; set; }
        public string OwnersPersonalNumber { get; set; }
        public string OwnersFirstName { get; set; }
        [XmlIgnore] public bool OwnersFirstNameSpecified { get; set; }
        public string OwnersPlaceOfBirth { get; set; }
        [XmlIgnore] public bool OwnersPlaceOfBirthSpecified { get; set; }
        public string OwnersCommunityOfBirth { get; set; }
        [XmlIgnore] public bool OwnersCommunityOfBirthSpecified { get; set; }
        public string OwnersStateOfBirth { get; set; }
        [XmlIgnore] public bool OwnersStateOfBirthSpecified { get; set; }
        public DateTime OwnersDateOfBirth { get; set; }
        [XmlIgnore] public bool OwnersDateOfBirthSpecified { get; set; }
        public string UsersFirstName { get; set; }
        [XmlIgnore] public bool UsersFirstNameSpecified { get; set; }
        public string UsersLastName { get; set; }
        [XmlIgnore] public bool UsersLastNameSpecified { get; set; }
        public string UsersPersonalNumber { get; set; }
        [XmlIgnore] public bool UsersPersonalNumberSpecified { get; set; }
        public string UsersPlaceOfBirth { get; set; }
        [XmlIgnore] public bool UsersPlaceOfBirthSpecified { get; set; }
        public string UsersCommunityOfBirth { get; set; }
        [XmlIgnore] public bool UsersCommunityOfBirthSpecified { get; set; }
        public string UsersStateOfBirth { get; set; }
        [XmlIgnore] public bool UsersStateOfBirthSpecified { get; set; }
        public DateTime UsersDateOfBirth { get; set; }
        [XmlIgnore] public bool UsersDateOfBirthSpecified { get; set; }
    }

    public class OLResidenceVx
    {
        public string OwnersPlaceOfResidence { get; set; }
        public string OwnersCommunityOfResidence { get; set; }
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
        public string UsersPlaceOfResidence { get; set; }
        [XmlIgnore] public bool UsersPlaceOfResidenceSpecified { get; set; }
        public string UsersCommunityOfResidence { get; set; }
        [XmlIgnore] public bool UsersCommunityOfResidenceSpecified { get; set; }
        public string UsersStateOfResidence { get; set; }
        [XmlIgnore] public bool UsersStateOfResidenceSpecified { get; set; }
        public string UsersStreetOfResidence { get; set; }
        [XmlIgnore] public bool UsersStreetOfResidenceSpecified { get; set; }
        public string UsersLetterOfResidence { get; set; }
        [XmlIgnore] public bool UsersLetterOfResidenceSpecified { get; set; }
        public string UsersHouseNumberOfResidence { get; set; }
        [XmlIgnore] public bool UsersHouseNumberOfResidenceSpecified { get; set; }
        public string UsersEntranceOfResidence { get; set; }
        [XmlIgnore] public bool UsersEntranceOfResidenceSpecified { get; set; }
        public string UsersAppNumberOfResidence { get; set; }
        [XmlIgnore] public bool UsersAppNumberOfResidenceSpecified { get; set; }
        public string UsersFloorOfResidence { get; set; }
        [XmlIgnore] public bool UsersFloorOfResidenceSpecified { get; set; }
    }

    public class OLWeaponDataVx
    {
        public DateTime DateOfHealthCertificate { get; set; }
        [XmlIgnore] public bool DateOfHealthCertificateSpecified { get; set; }
        public OLWeaponData[] Weapons { get; set; }
        [XmlIgnore] public bool WeaponsSpecified { get; set; }
    }

    public interface IOLWeaponData
    {
        string Category { get; }
        bool CategorySpecified { get; }
        string FactoryNumber { get; }
        bool FactoryNumberSpecified { get; }
        string IssuingAuthority { get; }
        bool IssuingAuthoritySpecified { get; }
        DateTime IssuingDate { get; }
        bool IssuingDateSpecified { get; }
        string Purpose { get; }
        bool PurposeSpecified { get; }
        string RegistrationNumber { get; }
        bool RegistrationNumberSpecified { get; }
        string WeaponMark { get; }
        bool WeaponMarkSpecified { get; }
        string WeaponModel { get; }
        bool WeaponModelSpecified { get; }
        string WeaponType { get; }
        bool WeaponTypeSpecified { get; }
        Array GunBarrels { get; }
        bool GunBarrelsSpecified { get; }
        Array SpareParts { get; }
        bool SparePartsSpecified { get; }
    }

    public class OLWeaponData : IOLWeaponData
    {
        public string Category { get; set; }
        [XmlIgnore] public bool CategorySpecified { get; set; }
        public string FactoryNumber { get; set; }
        [XmlIgnore] public bool FactoryNumberSpecified { get; set; }
        public string IssuingAuthority { get; set; }
        [XmlIgnore] public bool IssuingAuthoritySpecified { get; set; }
        public DateTime IssuingDate { get; set; }
        [XmlIgnore] public bool IssuingDateSpecified { get; set; }
        public string Purpose { get; set; }
        [XmlIgnore] public bool PurposeSpecified { get; set; }
        public string RegistrationNumber { get; set; }
        [XmlIgnore] public bool RegistrationNumberSpecified { get; set; }
        public string WeaponMark { get; set; }
        [XmlIgnore] public bool WeaponMarkSpecified { get; set; }
        public string WeaponModel { get; set; }
        [XmlIgnore] public bool WeaponModelSpecified { get; set; }
        public string WeaponType { get; set; }
        [XmlIgnore] public bool WeaponTypeSpecified { get; set; }
        public OLGunBarrelData[] GunBarrels { get; set; }
        [XmlIgnore] public bool GunBarrelsSpecified { get; set; }
        public OLSparePartData[] SpareParts { get; set; }
        [XmlIgnore] public bool SparePartsSpecified { get; set; }
        Array IOLWeaponData.GunBarrels { get { return GunBarrels; } }
        Array IOLWeaponData.SpareParts { get { return SpareParts; } }
    }

    public interface IOLGunBarrelData
    {
        string Caliber { get; }
        bool CaliberSpecified { get; }
        string FactoryNumber { get; }
        bool FactoryNumberSpecified { get; }
    }

    public class OLGunBarrelData : IOLGunBarrelData
    {
        public string Caliber { get; set; }
        [XmlIgnore] public bool CaliberSpecified { get; set; }
        public string FactoryNumber { get; set; }
        [XmlIgnore] public bool FactoryNumberSpecified { get; set; }
    }

    public interface IOLSparePartData
    {
        string Name { get; }
        bool NameSpecified { get; }
        string Make { get; }
        bool MakeSpecified { get; }
        string Caliber { get; }
        bool CaliberSpecified { get; }
        string FactoryNumber { get; }
        bool FactoryNumberSpecified { get; }
    }

    public class OLSparePartData : IOLSparePartData
    {
        public string Name { get; set; }
        [XmlIgnore] public bool NameSpecified { get; set; }
        public string Make { get; set; }
        [XmlIgnore] public bool MakeSpecified { get; set; }
        public string Caliber { get; set; }
        [XmlIgnore] public bool CaliberSpecified { get; set; }
        public string FactoryNumber { get; set; }
        [XmlIgnore] public bool FactoryNumberSpecified { get; set; }
    }

    public class OLPhoto
    {
        public Array Photo { get; set; }
    }
}
