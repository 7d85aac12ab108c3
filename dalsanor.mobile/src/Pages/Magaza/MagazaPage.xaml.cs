/*
 * Advances an image carousel one slide every five seconds while the page is shown, wrapping after
 * the last slide. The constructor builds the tick delegate and starts the timer; appearing
 * restarts it and disappearing stops it. The back button is reported as handled, so the page stays
 * open.
 */
using System;
using dalsanor.mobile.ViewModels.Magaza;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace dalsanor.mobile.Pages.Magaza
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MagazaPage 
    {
        private Func<bool> _slideTick;
        private bool _slideActive;
        private int _slideGeneration;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (!_slideActive)
            {
                StartSlideTimer();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _slideActive = false;
        }

        private void StartSlideTimer()
        {
            _slideActive = true;
            // Older timers capture a stale generation and return false, which ends their repeats,
            // so only the newest timer keeps ticking.
            int generation = ++_slideGeneration;
            Device.StartTimer(TimeSpan.FromSeconds(5), () => _slideActive && generation == _slideGeneration && _slideTick());
        }
        protected override bool OnBackButtonPressed()
        {  
            return true;
        }

        public MagazaPage()
        {
            InitializeComponent();

			MagazaPageViewModel model = this.BindingContext as MagazaPageViewModel;
			int count = 0;
			_slideTick = () =>
			{
				// The slide count is read on a tick rather than in the constructor, and is read
				// again on each tick while it is still zero.
				if (count == 0)
				{
					count = model.MyImageSlides.Count;
				}
				if (count > 0)
				{
					// With three slides, the positions run 0, 1, 2, 0.
					this.ImageSlide.Position = (this.ImageSlide.Position + 1) % count;
				}
				return true;
			};
			StartSlideTimer();
		}
    }
}
