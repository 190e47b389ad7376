// Stand-in for UWP's Windows.UI.Xaml.Visibility, which is not on these machines.
namespace Windows.UI.Xaml
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}
