/*
 * Exposes a response's asset list through a getter, though the returned list itself stays mutable.
 */
using System.Collections.Generic;

namespace Core.Protobuf.Server.Common
{
    public interface IProtoAssetCollectionResponse
    {
        List<ProtoAsset> Asset { get; }
    }
}
