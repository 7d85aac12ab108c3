// Stand-in for DevExpress.XamarinForms.DataGrid.SwipeItem: the swipe button settings the Android grid bridge reads (default values).
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public class SwipeItem
    {
        public string Caption => null;
        public ImageSource Image => null;
        public SwipeButtonLocation Location => default;
        public DataTemplate Template => null;
        public Action<int> Handler => null;
    }
}
