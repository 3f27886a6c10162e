/*
 * Assembly-level attribute that carries a protobuf version string; the constructor sets it once
 * and it is exposed read-only.
 */
using System;

namespace Core.Protobuf.Server.Serialization
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ProtobufVersionAttribute : Attribute
    {
        public ProtobufVersionAttribute(string protobufVersion) => ProtobufVersion = protobufVersion;

        public string ProtobufVersion { get; }
    }
}
