/*
 * Converts a CID action into the matching CRUD operation. Create, update and delete map one to
 * one, and any other action value throws ArgumentOutOfRangeException carrying that value.
 */
using System;

namespace Core.Protobuf.CId.Messages {
  public static class ProtoCIDActionExtensions {
    public static ProtoCIDCrudOperation ToCrudOperation(this ProtoCIDAction action) {
      switch (action) {
        case ProtoCIDAction.ACTION_CREATE:
          return ProtoCIDCrudOperation.PROTO_CREATE;
        case ProtoCIDAction.ACTION_UPDATE:
          return ProtoCIDCrudOperation.PROTO_UPDATE;
        case ProtoCIDAction.ACTION_DELETE:
          return ProtoCIDCrudOperation.PROTO_DELETE;
        default:
          throw new ArgumentOutOfRangeException(nameof(action), action, null);
      }
    }
  }
}
