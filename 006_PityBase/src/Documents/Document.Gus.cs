namespace Pity.Base.Documents
{
    /// <summary>
    /// The GUS REGON part of the engine; it joins the build together with the GusRegon client
    /// (PodmiotPelne, PodmiotPkd).
    /// </summary>
    public partial class Document
    {
        /// <summary>Fills the form from the firm's GUS data; PIT/B fills REGON, NIP, address and PKD.</summary>
        protected virtual void SetGusDane(string field, GusRegon.PodmiotPelne dane_podmiotu, GusRegon.PodmiotPkd pkd)
        {
        }

        // partial void PobierzGusDane(string field): look the number in the field up in GUS REGON
        // and call SetGusDane(field, dane, pkd); written with the GusRegon client.
    }
}
