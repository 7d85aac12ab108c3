// Stand-in for DevExpress.XamarinForms.Navigation's TabItemLength: the length of a tab header, header panel or drawer part (default values here).
namespace DevExpress.XamarinForms.Navigation
{
    public struct TabItemLength
    {
        public double Value { get; }
        public bool IsStar { get; }
        public bool IsAuto { get; }
        public bool IsDefault { get; }
    }
}
