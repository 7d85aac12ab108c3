/*
 * Holds six label texts for a popup page as string properties with Turkish defaults. Each setter
 * stores the value and then calls OnPropertyChanged with the property's name. There is no logic or
 * call order, and each instance keeps its own copies.
 */
namespace dalsanor.language.Mobile
{
    using dalsanor.language.Abstract;

    public class TeklifToSiparisPopupPageLanguage : DalsanorLangBase
    {
        #region Columns
        /// <summary>
        /// The underscore-prefixed backing fields differ in style from some sibling classes but
        /// behave the same; callers see only the public property names.
        /// </summary>
        private string _lblEvrakTarihi = "Evrak Tarihi";
        public string LblEvrakTarihi
        {
            get => _lblEvrakTarihi;
            set { _lblEvrakTarihi = value; OnPropertyChanged(nameof(LblEvrakTarihi)); }
        }

        private string _lblTeslimTarihi = "Teslim Tarihi";
        public string LblTeslimTarihi
        {
            get => _lblTeslimTarihi;
            set { _lblTeslimTarihi = value; OnPropertyChanged(nameof(LblTeslimTarihi)); }
        }

        private string _lblEvrakSeri = "Evrak Seri";
        public string LblEvrakSeri
        {
            get => _lblEvrakSeri;
            set { _lblEvrakSeri = value; OnPropertyChanged(nameof(LblEvrakSeri)); }
        }

        private string _lblEvrakSira = "Evrak Sıra";
        public string LblEvrakSira
        {
            get => _lblEvrakSira;
            set { _lblEvrakSira = value; OnPropertyChanged(nameof(LblEvrakSira)); }
        }

        private string _lblTeslimTuru = "Teslim Türü";
        public string LblTeslimTuru
        {
            get => _lblTeslimTuru;
            set { _lblTeslimTuru = value; OnPropertyChanged(nameof(LblTeslimTuru)); }
        }

        /// <summary>
        /// LblDepono's default has no space, unlike the other labels here; the text is returned
        /// exactly as stored.
        /// </summary>
        private string _lblDepono = "DepoNo";
        public string LblDepono
        {
            get => _lblDepono;
            set { _lblDepono = value; OnPropertyChanged(nameof(LblDepono)); }
        }


        #endregion
    }
}
