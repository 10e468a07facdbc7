/*
 * Holds shared numeric limits, A4 page dimensions and format and profile identifier strings, with
 * no behavior beyond setting the strings once.
 */
namespace Cgm
{
    internal abstract class CgmConstants
    {
        public const double DivUpdateProgress = 30.0;
        public const int cnstMaxWord = 0x7fc0;
        public const int maxintatom = 0xc000;
        public const double cnstA4Width = 210;
        public const double cnstA4Height = 297;
        /// <summary>
        /// Equals exactly 1/16384, so multiplying by it divides by 16384.
        /// </summary>
        public const double cnstDigitDiv = 6.103515625E-05;
        public static readonly string cnstFormat1;
        public static readonly string cnstFormat2;
        public static readonly string cnstFormat3;
        public static readonly string cnstFormat4;
        public static readonly string cnstFormat5;
        public static readonly string constProfileId;

        /// <summary>
        /// Runs once before the type is first used, so every reader sees the strings already set.
        /// </summary>
        static CgmConstants()
        {
            cnstFormat1 = "MIL-D-28003";
            cnstFormat2 = "UG180";
            cnstFormat3 = "WEBCGM";
            cnstFormat4 = "ISODRAW";
            cnstFormat5 = "MIL-D-28003A/BASIC-1.2";
            constProfileId = "PROFILEID:";
        }

        protected CgmConstants()
        {
        }
    }
}
