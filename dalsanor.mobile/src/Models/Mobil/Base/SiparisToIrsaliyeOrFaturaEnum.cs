/*
 * Explicit values 0–1 are the Irsaliye pair and 2–3 the Fatura pair; odd values are the
 * SeciliEvrak ones.
 */
namespace dalsanor.mobile.Models.Mobil.Base
{
    public enum SiparisToIrsaliyeOrFaturaEnum
    {
        SeciliSatirIcinIrsaliyeOlustur = 0,
        SeciliEvrakIcinIrsaliyeOlustur = 1,
        SeciliSatirIcinFaturaOlustur = 2,
        SeciliEvrakIcinFaturaOlustur = 3
    }
}
