using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Settings;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.SQLiteServices.Repository;

namespace dalsanor.mobile.ViewModels.Magaza
{
    /// <summary>
    /// The store page opened by the login page's store button. Its page binds the same members as
    /// ShopMainPage (drawer, search box, brand groups, image slides, paged stock list), so it is
    /// ShopMainPageViewModel with the same services and language texts.
    /// </summary>
    public class MagazaPageViewModel : ShopMainPageViewModel
    {
        public MagazaPageViewModel(
            IDataStoreStokMagazaAsync<MagazaStoklar> magazaStokServices,
            IDialogService dialogService,
            IPlgSettingsService settingsService,
            IConnectivityService connectivityService,
            IMikro_XVI_MagazaServices magazaservicesapi)
            : base(magazaStokServices, dialogService, settingsService, connectivityService, magazaservicesapi)
        {
        }
    }
}
