// Stand-in for MetroFramework's colour and theme enums (MetroFramework namespace).
namespace MetroFramework
{
    public enum MetroColorStyle { Blue, Orange }

    public enum MetroThemeStyle { Light, Dark }
}
