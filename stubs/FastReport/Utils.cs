// Stand-in for FastReport.Utils (Res, UIStyle) of FastReport .NET, which can't be had.
namespace FastReport.Utils
{
    /// <summary>FastReport's resources; the stand-in has no texts to translate.</summary>
    public static class Res
    {
        /// <summary>Loads the locale file of FastReport's own texts; the stand-in has none, so nothing changes.</summary>
        public static void LoadLocale(string fileName)
        {
        }
    }

    /// <summary>The look of FastReport's controls.</summary>
    public enum UIStyle
    {
        Office2003
    }
}
