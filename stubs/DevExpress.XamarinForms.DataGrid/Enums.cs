// Stand-in for the enums of DevExpress.XamarinForms.DataGrid that the Android grid bridge maps to native values.
using System;

namespace DevExpress.XamarinForms.DataGrid
{
    [Flags]
    public enum FullSwipeMode
    {
        Start = 1,
        End = 2,
    }

    public enum FixedStyle
    {
        Start,
        End,
    }

    public enum SwipeButtonLocation
    {
        Start,
    }

    public enum DataGridElement
    {
        Unknown,
        ColumnHeader,
        DataRow,
        GroupRow,
    }
}
