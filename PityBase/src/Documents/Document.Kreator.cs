namespace Pity.Base.Documents
{
    public partial class Document
    {
        /// <summary>The first field (KRS) of the 1% table, or null when the form has none.</summary>
        public string OppFirstField { get { return m_oppFirstField; } }
    }
}
