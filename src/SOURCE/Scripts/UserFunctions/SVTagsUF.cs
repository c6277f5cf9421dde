namespace Capitals
{
    using System;

    // The project's user functions on tags; tagName is a tag's full name ("Tags/Level1").
    public class SVTagsUF
    {
        public static bool IsNumeric(string tagName)
        {
            TypeCode code = SVTagsUF.GetValueTypeCode(tagName);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        public static bool IsBoolean(string tagName)
        {
            return SVTagsUF.GetValueTypeCode(tagName) == TypeCode.Boolean;
        }

        public static bool IsStringOrDateTime(string tagName)
        {
            TypeCode code = SVTagsUF.GetValueTypeCode(tagName);
            return code == TypeCode.String || code == TypeCode.DateTime;
        }

        public static string GetSingleName(string tagName)
        {
            return tagName.Substring(tagName.LastIndexOf('/') + 1);
        }

        // The type of the tag's value as the runtime holds it.
        private static TypeCode GetValueTypeCode(string tagName)
        {
            return System.Convert.GetTypeCode(Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(SVTagsUF.GetSingleName(tagName)));
        }
    }
}
