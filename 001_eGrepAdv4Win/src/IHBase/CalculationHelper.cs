using System.Globalization;

namespace IHBase
{
    public static class CalculationHelper
    {
        /// <summary>
        /// True when the text is a whole number written in digits only, such as a game time "1234".
        /// </summary>
        public static bool IsAnInteger(string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out value);
        }
    }
}
