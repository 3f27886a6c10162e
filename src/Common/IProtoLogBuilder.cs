using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Common
{
    /// <summary>
    /// Takes a message's fields as name and value pairs. The overloads with an isSet flag leave an
    /// unset field out; every call returns the builder, so calls chain.
    /// </summary>
    public interface IProtoLogBuilder
    {
        IProtoLogBuilder Property<T>(T value, [CallerArgumentExpression("value")] string name = null);
        IProtoLogBuilder Property<T>(T value, bool isSet, [CallerArgumentExpression("value")] string name = null);
        IProtoLogBuilder SecureProperty<T>(T value, string name);
        IProtoLogBuilder SecureProperty<T>(T value, bool isSet, string name);
        IProtoLogBuilder StringProperty(string value, string name, int maxLength = int.MaxValue);
        IProtoLogBuilder StringProperty(string value, bool isSet, string name, int maxLength);
        /// <param name="value"> Milliseconds since 1970. </param>
        IProtoLogBuilder TimestampProperty(long value, string name);
        IProtoLogBuilder TimestampProperty(ulong value, string name);
        IProtoLogBuilder TimestampProperty(long value, bool isSet, string name);
        IProtoLogBuilder TimestampProperty(ulong value, bool isSet, string name);
        /// <param name="value"> Minutes since 1970. </param>
        IProtoLogBuilder TimestampInMinutesProperty(uint value, bool isSet, string name);
        IProtoLogBuilder ListProperty<T>(IEnumerable<T> list, [CallerArgumentExpression("list")] string name = null, ListPropertyOptions options = ListPropertyOptions.None);
        IProtoLogBuilder ListProperty<T>(IEnumerable<T> list, ListPropertyOptions options, [CallerArgumentExpression("list")] string name = null);
        IProtoLogBuilder Count<T>(IEnumerable<T> list, string name);
    }
}
