// Stand-in for the host tool's Data Dictionary: its error codes and constants. The module spells
// "no error" several ways; each of those names is 0 here.
namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// Error codes of the DD calls: a ushort code with names for the codes the stand-in gives.
    /// It converts to and from ushort, so it compares with the codes the calls answer.
    /// </summary>
    public struct ErrorCodes
    {
        /// <summary>No error.</summary>
        public static readonly ErrorCodes _DD_ERROR_NO_ERROR = 0;

        /// <summary>No error.</summary>
        public static readonly ErrorCodes NoError = 0;

        /// <summary>No error.</summary>
        public static readonly ErrorCodes DD_ERROR_NONE = 0;

        /// <summary>The object (or property) was not found.</summary>
        public static readonly ErrorCodes _DD_ERROR_OBJECT_NOT_FOUND = 2;

        /// <summary>The object (or property) was not found.</summary>
        public static readonly ErrorCodes DD_ERROR_OBJECT_NOT_FOUND = 2;

        /// <summary>An object was found but is of another kind.</summary>
        public static readonly ErrorCodes _DD_ERROR_OBJECT_IDS_DIFFERENT = 3;

        /// <summary>An object of that name exists already.</summary>
        public static readonly ErrorCodes _DD_ERROR_OBJECT_ALREADY_EXISTS = 4;

        /// <summary>A reference points outside the object's dictionary.</summary>
        public static readonly ErrorCodes _DD_WARNING_REFERENCE_OUTSIDE_CONTEXT = 5;

        private readonly ushort code;

        private ErrorCodes(ushort code)
        {
            this.code = code;
        }

        /// <summary>
        /// The code as a number.
        /// </summary>
        public static implicit operator ushort(ErrorCodes errorCode)
        {
            return errorCode.code;
        }

        /// <summary>
        /// A number as a code.
        /// </summary>
        public static implicit operator ErrorCodes(ushort code)
        {
            return new ErrorCodes(code);
        }

        /// <summary>
        /// The number.
        /// </summary>
        public override string ToString()
        {
            return this.code.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// "No error" as the module also names it.
    /// </summary>
    public static class ErrorCode
    {
        /// <summary>No error.</summary>
        public const ushort RET_NO_ERROR = 0;
    }

    /// <summary>
    /// "No error" as the module also names it.
    /// </summary>
    public static class ApiResult
    {
        /// <summary>No error.</summary>
        public const ushort OK = 0;
    }

    /// <summary>
    /// "No error" as the module also names it.
    /// </summary>
    public static class ReturnCode
    {
        /// <summary>No error.</summary>
        public const ushort NoError = 0;
    }

    /// <summary>
    /// "No error" as the module also names it.
    /// </summary>
    public static class Status
    {
        /// <summary>No error.</summary>
        public const ushort cObjectOk = 0;
    }

    /// <summary>
    /// "No error" as the module also names it.
    /// </summary>
    public static class DDAPIConstants
    {
        /// <summary>No error.</summary>
        public const ushort NO_ERROR = 0;
    }

    /// <summary>
    /// "No error" as the module also names it.
    /// </summary>
    public static class DDStatusCode
    {
        /// <summary>No error.</summary>
        public const ushort DD_OK = 0;
    }

    /// <summary>
    /// The kind of no (or an unconnected) object.
    /// </summary>
    public static class DD_OBJECT_KIND
    {
        /// <summary>No object.</summary>
        public const ObjectKindEnum DD_OBJECT_KIND_INVALID = ObjectKindEnum.OkInvalid;
    }

    /// <summary>
    /// Names the DD uses.
    /// </summary>
    public static class Constants
    {
        /// <summary>Name of the property with the element type of an AUTOSAR array typedef.</summary>
        public const string PropAutosarArrayElementRef = "AutosarArrayElementRef";

        /// <summary>Name of the property with the widths of an AUTOSAR array typedef.</summary>
        public const string PropAutosarArrayWidth = "AutosarArrayWidth";

        /// <summary>
        /// DD paths.
        /// </summary>
        public static class Path
        {
            /// <summary>Separator of the names in a DD path.</summary>
            public const string Separator = "/";
        }
    }

    /// <summary>
    /// Text forms of DD values.
    /// </summary>
    public static class DdCSimpleTypes
    {
        /// <summary>
        /// The name of an object kind (the typed class of that kind, else the enum name).
        /// </summary>
        public static string ObjectKindEnumToString(ObjectKindEnum kind)
        {
            return DDKindNames.Name(kind);
        }
    }

    /// <summary>
    /// How far ValidateTree looks.
    /// </summary>
    public enum ValidationLevelEnum
    {
        /// <summary>The object and its subtree (0, the default, is the object only).</summary>
        ValidationLevelMyselfAndChildren = 1
    }

    /// <summary>
    /// Settings of ValidateTree.
    /// </summary>
    public class ValidationInfo
    {
        /// <summary>How far the validation looks.</summary>
        public ValidationLevelEnum m_ValidateLevel;
    }

    /// <summary>
    /// The AUTOSAR platform the dictionary is set up for (its AutosarPlatform property).
    /// </summary>
    public enum AutosarPlatformEnum
    {
        /// <summary>Not specified.</summary>
        Invalid = 0,

        /// <summary>Classic platform.</summary>
        Classic = 1,

        /// <summary>Adaptive platform.</summary>
        AdaptiveAutosar = 2
    }
}
