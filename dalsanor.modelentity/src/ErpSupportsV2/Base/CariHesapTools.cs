/*
 * Groups a DalsanorCariHesaplar record with a DalsanorCariHesapAdresleri record. The constructor
 * creates both, so neither property starts null.
 */
namespace dalsanor.modelentity.ErpSupportsV2.Base
{
    public class CariHesapTools
    {
        public CariHesapTools()
        {
            CariHesap = new DalsanorCariHesaplar();
            CariAdres = new DalsanorCariHesapAdresleri();
        }

        public DalsanorCariHesaplar CariHesap { get; set; }

        public DalsanorCariHesapAdresleri CariAdres { get; set; }
    }
}
