using System;
using System.Linq;

namespace Pity.Base.Documents
{
    public partial class Document
    {
        /// <summary>
        /// Fills the form from the firm's GUS data; PIT/B fills REGON, NIP, address and PKD.
        /// dane_podmiotu is null when the register holds no such firm.
        /// </summary>
        protected virtual void SetGusDane(string field, GusRegon.PodmiotPelne dane_podmiotu, GusRegon.PodmiotPkd pkd)
        {
        }

        /// <summary>
        /// Looks up the NIP or REGON typed in the field; a field holding no number (an activity
        /// name) takes the NIP of the person the document belongs to.
        /// </summary>
        partial void PobierzGusDane(string field)
        {
            string numer = GetField(field).Value?.ToString();
            if (numer == null || !numer.Any(char.IsDigit))
                numer = GetTagField(Podatnik ? "Podatnik.Nip" : "Malzonek.Nip")?.Value?.ToString();
            GusRegon.PodmiotPkd pkd;
            GusRegon.PodmiotPelne podmiot;
            try
            {
                podmiot = GusRegon.Rejestr.Szukaj(numer, out pkd);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex.Message);
                return;
            }
            SetGusDane(field, podmiot, pkd);
        }
    }
}
