// Stand-in of the maker's platform (Welririx.Core): results, conversions, the component factory
// and localized strings. Only what the module calls.
using System;
using System.Linq;
using System.Globalization;
using System.Resources;

namespace Welririx.Core
{
    public enum ResultSeverity { Success, Error }

    /// <summary>Outcome of an operation: success, no data found (a success) or a failure with a code.</summary>
    public class Result
    {
        public long Code { get; private set; }
        public string Message { get; private set; }
        public bool IsNoDataFound { get; private set; }
        public bool IsSuccess { get { return Code == 0; } }
        public bool HasFailed { get { return Code != 0; } }
        public ResultSeverity Severity { get { return IsSuccess ? ResultSeverity.Success : ResultSeverity.Error; } }

        public static Result Success { get { return new Result(); } }
        public static Result NoDataFound { get { return new Result { IsNoDataFound = true }; } }

        public static Result Failure(long code, string message)
        {
            return new Result { Code = code, Message = message };
        }

        public static Result operator +(Result a, Result b)
        {
            if (a.HasFailed) return a;
            if (b.HasFailed || b.IsNoDataFound) return b;
            return a;
        }
    }

    public static class Converter
    {
        public static int CastToInt(object value)
        {
            return value == null || value.ToString() == "" ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
    }

    public static class NullDefault
    {
        public const string StringDefault = "";
    }

    public class User
    {
    }

    /// <summary>Creates components and applets by moniker (the full class name) and loads local strings.</summary>
    public static class ServerApplication
    {
        public static readonly LocalStrings Strings = new LocalStrings();

        public static object NewComponent(string moniker)
        {
            return NewComponent(moniker, null);
        }

        public static object NewComponent(string moniker, User user)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(moniker)).FirstOrDefault(t => t != null);
            if (type == null)
            {
                throw new ArgumentException("Unknown moniker " + moniker);
            }
            return Activator.CreateInstance(type);
        }
    }

    /// <summary>Reads the Resources/Strings.resx of the module (namespace) of a component.</summary>
    public class LocalStrings
    {
        public string LoadLocalString(string key, object component)
        {
            Type type = component.GetType();
            ResourceManager resources = new ResourceManager(type.Namespace + ".Resources.Strings", type.Assembly);
            return resources.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }
    }
}
