/*
 * Reads the decimal places for a DigitType from SysData and rounds half away from zero to that
 * many places, giving either a decimal or fixed-point text.
 */
using System;

namespace ElreRia.Utils
{
    /// <summary>
    /// 数值类型：小数位数取自sysdata中名为类型名加"Digit"的配置（如TotalDigit）
    /// </summary>
    public enum DigitType
    {
        /// <summary>
        /// 金额
        /// </summary>
        Total
    }

    /// <summary>
    /// 按配置的小数位数显示数值
    /// </summary>
    public static class DigitConfig
    {
        /// <summary>
        /// 配置的小数位数，未配置时为2
        /// </summary>
        public static int GetDigit(DigitType type)
        {
            return SysData.Data.GetValue<int>(type + "Digit", 2);
        }

        /// <summary>
        /// 四舍五入到配置的小数位数并补足位数，如两位时1234.5为"1234.50"
        /// </summary>
        public static string FormattingData(decimal value, DigitType type)
        {
            int digit = GetDigit(type);
            // With 2 digits, 2.345 gives "2.35" and -2.345 gives "-2.35", where banker's rounding
            // would give 2.34. A negative configured digit count makes Math.Round throw
            // ArgumentOutOfRangeException.
            return Math.Round(value, digit, MidpointRounding.AwayFromZero).ToString("F" + digit);
        }
    }

    public static class DigitConfigExtension
    {
        /// <summary>
        /// 四舍五入到金额的小数位数
        /// </summary>
        public static decimal ToTotal(this decimal value)
        {
            return Math.Round(value, DigitConfig.GetDigit(DigitType.Total), MidpointRounding.AwayFromZero);
        }
    }
}
