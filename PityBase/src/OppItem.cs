/*
 * Describes OPP records for XmlSerializer. OppItem maps to an "opp" root whose values are mostly
 * "Opp-" prefixed child elements, with Waga as an attribute and the target details in a nested
 * OppTarget. OppItemPro maps an "items" root holding repeated "opp" elements, each read with the
 * same OppItem layout. String fields start empty rather than null, so a missing element reads back
 * as "".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Pity.Base
{
    [Serializable]
    [XmlRoot("opp")]
    public class OppItem
    {
        private string opp_name=string.Empty;
        [XmlElement("Opp-name")]
        public string OppName
        {
            get { return opp_name; }
            set { opp_name = value; }
        }

        private int waga;
        /// <summary>
        /// Read from an attribute of the opp element, such as Waga="3", rather than from a child
        /// element; a missing attribute leaves 0.
        /// </summary>
        [XmlAttribute("Waga")]
        public int Waga
        {
            get { return waga; }
            set { waga = value; }
        }

        private string krs = string.Empty;
        [XmlElement("Opp-krs")]
        public string KRS
        {
            get { return krs; }
            set { krs = value; }
        }
        /// <summary>
        /// The Opp-editable text must be an XML boolean such as true or false, or deserialization
        /// fails.
        /// </summary>
        private bool editable;
        [XmlElement("Opp-editable")]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; }
        }

        private string ulica = string.Empty;
        [XmlElement("Opp-ulica")]
        public string Ulica
        {
            get { return ulica; }
            set { ulica = value; }
        }

        private string kod_pocztowy = string.Empty;
        [XmlElement("Opp-kodpocztowy")]
        public string KodPocztowy
        {
            get { return kod_pocztowy; }
            set { kod_pocztowy = value; }
        }

        private string miejscowosc = string.Empty;
        [XmlElement("Opp-miejscowosc")]
        public string Miejscowosc
        {
            get { return miejscowosc; }
            set { miejscowosc = value; }
        }

        private string telefon = string.Empty;
        [XmlElement("Opp-telefon")]
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        private string fax = string.Empty;
        [XmlElement("Opp-fax")]
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        private string email = string.Empty;
        [XmlElement("Opp-mail")]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// Has no XML attribute, so XmlSerializer uses the property name and writes a Manufacturer
        /// element.
        /// </summary>
        private string manufacturer=string.Empty;
        public string Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        
        private string start_rok = string.Empty;
        [XmlElement("Opp-rok")]
        public string StartRok
        {
            get
            {
                return start_rok;
            }
            set
            {
                start_rok = value;
            }
        }

        private string company_url = string.Empty;
        [XmlElement("Company-url")]
        public string CompanyUrl
        {
            get { return company_url; }
            set { company_url = value; }
        }

        private string url_link = string.Empty;
        [XmlElement("Opp-url")]
        public string UrlLink
        {
            get { return url_link; }
            set { url_link = value; }
        }
        /// <summary>
        /// Stays null when the file has no Opp-targets element;
        /// OppSettings.GetOppTargetDetailAttributeOpp reads through it.
        /// </summary>
        private OppTarget target;
        [XmlElement("Opp-targets")]
        public OppTarget Target
        {
            get { return target; }
            set { target = value; }
        }

        private bool show_info=false;
        [XmlElement("ShowInfo")]
        public bool ShowInfo
        {
            get { return show_info; }
            set { show_info = value; }
        }

        private string opp_image = string.Empty;
        [XmlElement("Opp_image")]
        public string OppImage
        {
            get { return opp_image; }
            set { opp_image = value; }
        }
        private bool my_company=false;
        /// <summary>
        /// Appears in the XML as a short Mc element, not under the property name.
        /// </summary>
        [XmlElement("Mc")]
        public bool MyCompanyVarsion
        {
            get { return my_company; }
            set { my_company = value; }
        }

        private bool ad = false;
        [XmlElement("Ad")]
        public bool Ad {
            get
            {
                return ad;
            }
            set {
                ad=value;
            }
        }

    }

    public class OppTarget
    {
        private bool editable;

        [XmlAttribute("Editable")]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; }
        }

        /// <summary>
        /// XmlElement on an array makes each entry its own Opp-target-detail element directly
        /// inside Opp-targets, with no wrapping element.
        /// </summary>
        private string[] cel_szczeg;
        [XmlElement("Opp-target-detail")]
        public string[] CelSzczegolowy
        {
            get { return cel_szczeg; }
            set { cel_szczeg = value; }
        }
    }

    [XmlRoot("items")]
    public class OppItemPro
    {
        /// <summary>
        /// The "opp" name applies to each list entry, so entries sit directly under "items"; the
        /// XmlRoot on OppItem only matters when an OppItem is the document root.
        /// </summary>
        [XmlElement("opp")]
        public List<OppItem> Items { get; set; }
    }
}
