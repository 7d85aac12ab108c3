// Stand-in for DevExpress.XamarinForms.Navigation's drawer style: the resolved colours and shadow that the Android drawer controller reads (default values here).
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation
{
    public class DrawerAppearanceSettings
    {
        public Color DrawerBackgroundColor { get; set; }
        public Color ScrimColor { get; set; }
        public Color BackgroundColor { get; set; }
        public Color DrawerShadowColor { get; set; }
        public double DrawerShadowRadius { get; set; }
        public double DrawerShadowHeight { get; set; }
    }
}
