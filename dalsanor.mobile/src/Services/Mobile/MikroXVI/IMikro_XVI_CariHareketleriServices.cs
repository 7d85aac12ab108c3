/*
 * Service contract for cari operations against a database addressed by server, db, user and psw.
 * It posts a tahsilat/tediye movement, reads the hesap föyü and fatura lists for a date range,
 * reads a fatura's detail rows by guid and updates its onay by guid. Dates travel as strings, and
 * the fatura and hareket types travel as ints, so their format and numbering are set by the
 * implementation. Only the save method also takes an email.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_CariHareketleriServices : IBaseService
    {
        // CARİ HAREKET_SAVE
        Task<BaseResponse<CariHesapHareketlerOzet>> PostMikroTahsilatTediyeSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, CariHesapHareketlerOzet carihar);
        // CARİ HESAP FOYÜ
        Task<BaseResponse<List<CariHareketFoyuBase>>> GetCariHesapFoyuBaseListAsync(PriorityType priorityType, string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih);
        // FATURA LISTESI
        Task<BaseResponse<List<FaturaListesi>>> GetFaturaListesiAsync(PriorityType priorityType, string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi);
        /// <summary>
        /// Takes the same arguments and returns the same FaturaListesi list type as
        /// GetFaturaListesiAsync, so a caller can switch between the two without reshaping input or
        /// output.
        /// </summary>
        Task<BaseResponse<List<FaturaListesi>>> GetFreeProductInvoiceListAsync(PriorityType priorityType, string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi);
        // FATURA DETAYLARI LISTESI
        Task<BaseResponse<List<FaturaDetayListesi>>> GetFaturaDetayListAsync(PriorityType priorityType, string server, string db, string user, string psw, string guid);
        // CARİ HAREKET ONAY
        Task<BaseResponse<FaturaListesi>> UpdateCariHarFaturaOnayAsync(PriorityType priorityType, string server, string db, string user, string psw, string guid);
    }
}
