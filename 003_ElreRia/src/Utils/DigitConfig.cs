using System;
using System.Globalization;

namespace ElreRia.Utils
{
    public enum DigitType
    {
        /// <summary>
        /// 金额
        /// </summary>
        Total
    }

    /// <summary>
    /// 数值的小数位数，取系统配置（sysdata）：金额为TotalDigit，缺省2位
    /// </summary>
    public static class DigitConfig
    {
        internal static int GetDigit(DigitType digitType)
        {
            return SysData.Data.GetValue<int>("totaldigit", 2);
        }

        /// <summary>
        /// 按小数位数四舍五入并显示
        /// </summary>
        public static string FormattingData(decimal value, DigitType digitType)
        {
            int digit = GetDigit(digitType);
            return Math.Round(value, digit, MidpointRounding.AwayFromZero).ToString("F" + digit, CultureInfo.InvariantCulture);
        }
    }

    public static class DigitConfigExtension
    {
        /// <summary>
        /// 按金额小数位数四舍五入
        /// </summary>
        public static decimal ToTotal(this decimal value)
        {
            return Math.Round(value, DigitConfig.GetDigit(DigitType.Total), MidpointRounding.AwayFromZero);
        }
    }
}
