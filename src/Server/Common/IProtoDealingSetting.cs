/*
 * Read-only dealing settings: a manual-dealing switch and timeout, minimum and maximum gap
 * tolerance, and a per-symbol list.
 */
using System.Collections.Generic;

namespace Core.Protobuf.Server.Common
{
    public interface IProtoDealingSetting
    {
        bool AlwaysManualEnabled { get; }

        int MinGapTolerance { get; }

        int MaxGapTolerance { get; }

        List<ProtoDealingSymbol> Symbol { get; }

        long ManualDealTimeout { get; }
    }
}
