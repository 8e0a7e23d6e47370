/*
 * Holds byte-array transforms that a field map can name by string, such as reversing byte order.
 * RunMethod finds the named public method on one lazily created shared instance by reflection and
 * calls it with the field's bytes; an empty name returns the bytes unchanged.
 */
using System;
using System.Reflection;
using PelroVia.Utils;

namespace LanveTo.Basic.FileDataOperate
{
    public class ConvertHelper
    {
        private static ConvertHelper ch;

        /// <summary>
        /// Builds a new array rather than reversing in place, so the input is left as it was; for
        /// example {1,2,3} gives {3,2,1}, which turns a field's byte order around before
        /// BitConverter reads it.
        /// </summary>
        public byte[] ReverseBytes(byte[] orgiByte)
        {
            int length = orgiByte.Length;
            int j = 0;
            byte[] desByte = new byte[length];
            for (int i = length - 1; i > -1; i--)
            {
                desByte[j] = orgiByte[i];
                j++;
            }
            return desByte;
        }

        public static ConvertHelper GetInstance()
        {
            if (ch == null)
            {
                ch = new ConvertHelper();
            }
            return ch;
        }

        public static byte[] RunMethod(byte[] orgiByte, String methodName)
        {
            if (StringUtil.IsStringEmpty(methodName))
            {
                return orgiByte;
            }
            ConvertHelper helper = ConvertHelper.GetInstance();
            // The name must match a public instance method of ConvertHelper that takes one byte[]
            // and returns byte[]; an unknown name leaves mi null and the next call throws
            // NullReferenceException.
            MethodInfo mi = helper.GetType().GetMethod(methodName);
            Object[] paras = new Object[] { orgiByte };
            return (byte[])mi.Invoke(helper, paras);
        }
    }
}
