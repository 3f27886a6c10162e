/*
 * Maps proxy id strings to numeric ids 1, 2, 3 and up, in order of first request. One static table
 * and counter are shared across the process and guarded by a reader-writer lock.
 */
using System.Collections.Generic;
using System.Threading;

namespace Core.Protobuf.Server.Common
{
	internal static class ProtoProxyInfoIdGenerator
	{
		private static readonly Dictionary<string, long> _proxyIdDictionary;
		private static int _lastAllocatedId;
		private static readonly ReaderWriterLockSlim _readerWriterLockSlim;

		static ProtoProxyInfoIdGenerator()
		{
			_readerWriterLockSlim = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
			_proxyIdDictionary = new Dictionary<string, long>();
		}

		public static long GetIdOrGenerateNew(string proxyId)
		{
			// The write lock covers the lookup and the insert together, so two callers with the
			// same new key cannot both allocate.
			_readerWriterLockSlim.EnterWriteLock();
			try
			{
				if (_proxyIdDictionary.TryGetValue(proxyId, out long nextId))
				{
					return nextId;
				}

				// checked throws OverflowException rather than wrapping past int.MaxValue.
				_lastAllocatedId = checked(_lastAllocatedId + 1);
				_proxyIdDictionary.Add(proxyId, _lastAllocatedId);
				return _lastAllocatedId;
			}
			finally
			{
				_readerWriterLockSlim.ExitWriteLock();
			}
		}

		public static long? TryGetId(string proxyId)
		{
			_readerWriterLockSlim.EnterReadLock();
			try
			{
				if (!_proxyIdDictionary.TryGetValue(proxyId, out long nextId))
				{
					return null;
				}

				return nextId;
			}
			finally
			{
				_readerWriterLockSlim.ExitReadLock();
			}
		}
	}
}
