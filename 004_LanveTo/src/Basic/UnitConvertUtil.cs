/*
 * Converts angles and distances between internal forms and the units used for display or input.
 * Angles are held as integers in tenths of an arc-second, and distances in metres. Display units
 * are degrees written as D.MMSS, gon, mil and feet. The parse methods fold angles into the range 0
 * up to 360 degrees. The vertical and horizontal transforms re-reference an angle by its zero
 * position, and CalAZ derives an azimuth from two north/east points.
 */
using System;
using LanveTo.Basic.FileDataOperate;

namespace LanveTo.Basic
{
    /// <summary>
    /// 单位转换工具
    /// </summary>
    public class UnitConvertUtil
    {

        /// <summary>
        /// 圆周率
        /// </summary>
        public static double PI = 3.1415926;
        /// <summary>
        /// 转换常量：1米=3.28ft
        /// </summary>
        public static double IntFt = 3.280839895013123;

        /// <summary>
        /// 浮点误差最小值
        /// </summary>
        public static double FP3264_EPSILON = 0.00005;

        // 0.1秒角度单位常量,即 360度 = 12960000(0.1秒)
        public static int lC450 = 16200000;
        public static int lC360 = 12960000;
        public static int lC270 = 9720000;
        public static int lC180 = 6480000;
        public static int lC90 = 3240000;
        /// <summary>
        /// One degree is 3600 seconds times 10, giving 36000; one minute is 600 and one second is
        /// 10.
        /// </summary>
        public static int lC1 = 36000;
        public static int lC01 = 600;
        public static int lC001 = 10;

        /// <summary>
        /// 按垂直角零位置转换垂直角
        /// </summary>
        public static int TransformVAWith0Postion(int angle, VA0Enum va0)
        {
            // va0 表示 V值是天顶零方向还是针零方向
            if (va0 == VA0Enum.ZENITH_ZERO)
            {
                // Zenith zero reverses direction and shifts by 90 degrees, e.g. an input of 1
                // degree (36000) becomes 12960000 - 36000 + 3240000, wrapped back to 89 degrees.
                angle = lC360 - angle;
                angle += lC90;
                if (angle >= lC360)
                {
                    angle -= lC360;
                }
                if (angle < 0)
                {
                    angle += lC360;
                }
            }
            else if (va0 == VA0Enum.NEEDLE_ZERO)
            {
                // Folds the angle about the horizontal. Values in (90°, 270°] become 180° minus
                // the angle, so 100° gives 80° and 270° gives -90°. Values in (270°, 360°] lose
                // 360°, so 300° gives -60°. Any other zero-position value returns the angle
                // unchanged.
                if (angle > lC90 && angle <= lC270)
                {
                    angle = lC180 - angle;
                }
                if (angle > lC270 && angle <= lC360)
                {
                    angle = angle - lC360;
                }
            }
            return angle;
        }

        /// <summary>
        /// Turns an angle measured from the zenith into one measured from the horizontal, then
        /// wraps it into 0 up to 360°; for example, 100° gives -10° and then 350°.
        /// </summary>
        public static int TransformVAZ02H0(int angle)
        {
            angle = lC90 - angle;
            if (angle >= lC360)
            {
                angle -= lC360;
            }
            if (angle < 0)
            {
                angle += lC360;
            }
            return angle;
        }
        /// <summary>
        /// 按水平角模式转换水平角
        /// </summary>
        /// <param name="nowBsAz">用于水平角模式为零方向到后视有用</param>
        public static int TransformHAWith0Postion(int lHa, HA0Enum cMode, int nowBsAz)
        {
            int lReturnValue = 0;

            // Subtracts the current backsight azimuth and adds 360° once if the result is
            // negative; lHa 10° with nowBsAz 30° gives -20° and then 340°. In other modes nowBsAz
            // is ignored.
            if (cMode == HA0Enum.HA_DISPLAY_0_BS)
            {
                // 显示零为后视
                lReturnValue = lHa - nowBsAz;
                if (lReturnValue < 0)
                {
                    lReturnValue = lReturnValue + lC360;
                }
            }
            else
            {
                lReturnValue = lHa;
            }
            return lReturnValue;
        }

        /// <summary>
        /// 将单位为0.1秒的角度转为度 4位
        /// </summary>
        private static float Second10ToDegree(int second10)
        {
            // Integer division drops the tenth-of-second part. The result packs D.MMSS into a
            // float: 452960 gives 45296 seconds, which is 12°, 34′ and 56″, returned as 12.3456.
            int lTotalSeconds = second10 / 10;
            int lDegree = 0;
            int lMinute = 0;
            int lSecond = 0;

            // 度
            lDegree = lTotalSeconds / 3600;
            // 剩余秒
            lSecond = lTotalSeconds % 3600;
            // 转换分
            lMinute = lSecond / 60;
            // 剩余秒
            lSecond = lSecond % 60;
            return lDegree + lMinute / 100f + lSecond / 10000f;
        }

        /// <summary>
        /// Despite the name, this returns a number. 400 gon and 6400 mil each equal 12960000
        /// tenth-seconds, so 1 gon is 32400 and 1 mil is 2025. Units not listed return 0.
        /// </summary>
        public static float FormatAngleToStrWithUnit(int second10, AngUnitEnum angUnit)
        {
            float lfValue = 0;
            switch (angUnit)
            {
                case AngUnitEnum.Degree:
                    lfValue = Second10ToDegree(second10);
                    break;
                case AngUnitEnum.Gon:
                    lfValue = (float)second10 / 32400;
                    break;
                case AngUnitEnum.Mil:
                    lfValue = (float)second10 / 2025;
                    break;

            }

            return lfValue;
        }

        /// <summary>
        /// 参数0.1秒
        /// </summary>
        /// <param name="second10">0.1秒</param>
        /// <returns>弧度</returns>
        public static double Second10ToRadian(int second10)
        {
           // 180° equals lC180 (6480000), so radians are second10 / 6480000 × PI. RadianToSecond10
           // reverses this, truncating toward zero.
           return (double)second10 / UnitConvertUtil.lC180 * PI;
        }
        public static int RadianToSecond10(double r)
        {
            return (int)(r * lC180 / PI);
        }

        public static int ConvertStrToSecond10(string angStr, AngUnitEnum angUnit)
        {
            int liValue = 0;
            int liMinSec = 0;
            double dValue = PelroVia.Utils.NumberParse.ParseDouble(angStr, 0);
            switch (angUnit)
            {
                case AngUnitEnum.Degree:
                    // Reads the input as D.MMSS. For 12.3456 the whole degrees are 12, and the
                    // fraction plus a signed 0.00001 nudge, times 10000, truncates to 3456. That
                    // gives 34 minutes and 56 seconds, so 45296 seconds and 452960 tenths. The
                    // nudge keeps a stored fraction such as 0.345599… from truncating to 3455.
                    liValue = (int)dValue;
                    // 到秒即可
                    liMinSec = (int)((dValue - liValue + Math.Sign(dValue) * 0.00001) * 10000);
                    liValue = liValue * 3600 + (liMinSec / 100 * 60) + liMinSec % 100;
                    liValue = liValue * 10;
                    break;
                case AngUnitEnum.Gon:
                    // 1 gon is 3240 arc-seconds and 1 mil is 202.5, each times 10 for tenths.
                    liValue = (int)(dValue * 3240 * 10);
                    break;
                case AngUnitEnum.Mil:
                    liValue = (int)(dValue * 202.5 * 10);
                    break;
            }
            // These loops wrap the result into [0, 12960000), running once per full turn; -10°
            // becomes 350°.
            while (liValue >= lC360)
            {
                liValue -= lC360;
            }
            while (liValue < 0)
            {
                liValue += lC360;
            }
            return liValue;
        }

        public static int ConvertDataToSecond10(double angData, AngUnitEnum angUnit)
        {
            // Same conversion and wrapping as ConvertStrToSecond10, applied to a value that is
            // already numeric.
            int liValue = 0;
            int liMinSec = 0;
            switch (angUnit)
            {
                case AngUnitEnum.Degree:
                    liValue = (int)angData;
                    // 到秒即可
                    liMinSec = (int)((angData - liValue + Math.Sign(angData) * 0.00001) * 10000);
                    liValue = liValue * 3600 + (liMinSec / 100 * 60) + liMinSec % 100;
                    liValue = liValue * 10;
                    break;
                case AngUnitEnum.Gon:
                    liValue = (int)(angData * 3240 * 10);
                    break;
                case AngUnitEnum.Mil:
                    liValue = (int)(angData * 202.5 * 10);
                    break;
            }
            while (liValue >= lC360)
            {
                liValue -= lC360;
            }
            while (liValue < 0)
            {
                liValue += lC360;
            }
            return liValue;
        }

        /// <summary>
        /// 按距离单位返回数值
        /// </summary>
        public static double FormatDistToStrWithUnit(double data, DistUnitEnum distUnit)
        {
            // Adds 0.0000005 before any unit change. A result whose magnitude is under
            // FP3264_EPSILON is replaced by 0.000001, so input of -0.00003 returns 0.000001 metres
            // (times IntFt for feet).
            double dValue = data + 0.0000005;
            if (Math.Abs(dValue) < FP3264_EPSILON)
            {
                // 接近0时强制修正为0.000001米
                dValue = 0.000001;
            }
            if (distUnit == DistUnitEnum.Feet)
            {
                dValue = dValue * UnitConvertUtil.IntFt;
            }

            return dValue;
        }

        public static double ConvertStrToM(string distStr, DistUnitEnum distUnit)
        {
            // Pushes the value 0.000005 away from zero, with zero itself going to -0.000005. Feet
            // are then divided by IntFt to give metres, so "10" in feet gives about 3.048.
            double dValue = PelroVia.Utils.NumberParse.ParseDouble(distStr, 0);
            if (dValue > 0)
            {
                dValue += 0.000005;
            }
            else
            {
                dValue -= 0.000005;
            }
            if (distUnit == DistUnitEnum.Feet)
            {
                return dValue / UnitConvertUtil.IntFt;
            }
            // 米
            return dValue;
        }

        /// <summary>
        /// 转换后可能为负数
        /// </summary>
        public static double VaDegreeToRadian(int lVa)
        {
            // 正的度不会在360度往上大
            if (lVa > lC90 && lVa <= lC270)
            {
                // Uses the same fold as the needle-zero case, except that exactly 360° fails the
                // strict bound below and maps to 2π. 300° becomes -60° and returns about -1.047.
                lVa = lC180 - lVa;
            }

            if (lVa > lC270 && lVa < lC360)
            {
                lVa = lVa - lC360;
            }
            return (double)lVa / UnitConvertUtil.lC180 * PI;
        }

        /// <summary>
        /// 求方位角
        /// </summary>
        public static int CalAZ(double N1, double E1, double N2, double E2)
        {
            // Returns an azimuth in tenth-seconds, clockwise from north. When the northings differ
            // by less than 0.00005, the easting difference picks 90°, 0 for coincident points, or
            // 270°.
            int az = 0;
            double deltX = N2 - N1;
            double deltY = E2 - E1;
            // x为 north ,y 是east 是以进行Atan2 处理后x横轴是east,y轴是north
            // http://en.wikipedia.org/wiki/Atan2
            if (Math.Abs(N1 - N2) < 0.00005)
            {
                if (E2 - E1 >= 0.00005)
                {
                    az = 90 * lC1;
                }
                else if (Math.Abs(E1 - E2) < 0.00005)
                {
                    az = 0;
                }
                else
                {
                    az = 270 * lC1;
                }
            }
            else
            {
                // Atan2(ΔE, ΔN) measures from north toward east, and negatives are wrapped below.
                // From (0,0) to (-1,-1), Atan2 gives -135°, which is -4860000, and adding 12960000
                // gives 8100000, or 225°.
                az = (int)(lC1 * 180 / PI * Math.Atan2(deltY, deltX));
            }

            if (az < 0)
            {
                az = az + lC360;
            }
            return az;
        }

    }
}
