using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_SSER_Adapter
    {
        /// <summary>The PIT/SSE-R attachment: the program has no such form, so only its header is built.</summary>
        public static Zalacznik_SSER GetZalacznik_PIT_SSER(Document doc)
        {
            var zal = new Zalacznik_SSER();
            zal.Naglowek = new TNaglowek_SSER();
            zal.Naglowek.KodFormularza = new TNaglowek_SSERKodFormularza();
            zal.Naglowek.WariantFormularza = 1;
            return zal;
        }
    }
}
