using Evritro.Rest;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation.UserMapper
{
	using Interface;
	using System;
	using System.Collections.Concurrent;
	using System.Security.Cryptography;
	using System.Text;
	using System.Text.Json;
	using System.Threading;

	/// <summary>
	/// Maintain a map between information important to us and an ID.
	/// This is only good for a single session and does not protect against snooping.
	/// </summary>
	/// <seealso cref="Mps.Client.Mfp.Km.OpenApiService.Interface.IUserMapper" />
	public class InMemoryUserMapper : IUserMapper
	{
		/// <summary>
		/// Minimum duration default of 15 minutes.
		/// </summary>
		private const int MIN_DURATION_MINUTES = 15;

		/// <summary>
		/// Minimum duration that we will store the auth parameter
		/// </summary>
		private readonly PeriodicReaper<int> _reaper;

		/// <summary>
		/// The previous identifier
		/// </summary>
		private int _previousId;

		/// <summary>
		/// The map of auth parameters
		/// </summary>
		private readonly ConcurrentDictionary<int, byte[]> _map = new ConcurrentDictionary<int, byte[]>();

		/// <summary>
		/// Initializes a new instance of the <see cref="InMemoryUserMapper"/> class.
		/// </summary>
		public InMemoryUserMapper() : this(TimeSpan.FromMinutes(MIN_DURATION_MINUTES))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InMemoryUserMapper"/> class.
		/// </summary>
		/// <param name="minDuration">Minimum duration that we will store the auth parameter for.</param>
		public InMemoryUserMapper(TimeSpan minDuration)
		{
			// Each id is reaped on the second timer tick after it is added, so an entry lives at
			// least one period and under two.
			_reaper = new PeriodicReaper<int>(minDuration, TryRemoveEntry);
		}

		/// <summary>
		/// Translates an access token to an auth parameter.
		/// </summary>
		/// <param name="token">The token to cache internally.</param>
		/// <returns>
		/// An auth parameter useful for single sign-on authentication.
		/// </returns>
		/// <exception cref="System.Exception">Collision trying to register an auth param</exception>
		/// <remarks>It is imperative to note that this is not an all-inclusive encryption mechanism, and it can be recalled from the program memory.</remarks>
		public int AccessTokenToAuthParam(AccessToken token)
		{
			// The token is serialized and protected before it gets an id, so the map never holds
			// plain token bytes.
			var protectedTokenBytes = ProtectToken(token);
			if (!TryAddEntry(protectedTokenBytes, out var paramId))
			{
				throw new Exception("Collision trying to register an auth param");
			}
			// The id is readable from the map before it is queued for reaping.
			_reaper.AddEntry(paramId);
			return paramId;
		}

		/// <summary>
		/// Translates an auth parameters to an access token .
		/// </summary>
		/// <param name="authParam">The authentication parameter.</param>
		/// <returns>
		/// An Access Token that was translated from an auth parameter.
		/// </returns>
		public AccessToken AuthParamToAccessToken(int authParam)
		{
            _map.TryGetValue(authParam, out var data);
			if (data == null)
			{
				return null;
			}

			return UnprotectToken(data);
		}

		/// <summary>
		/// Tries to add an entry.
		/// </summary>
		/// <param name="data">The data to add.</param>
		/// <param name="id">The identifier.</param>
		/// <returns><c>true</c> if the value was added, <c>false</c> otherwise.</returns>
		private bool TryAddEntry(byte[] data, out int id)
		{
			// Interlocked.Increment gives each caller a distinct id across threads. TryAdd can
			// only fail once the counter wraps past int.MaxValue and reaches an id still in the
			// map.
			id = Interlocked.Increment(ref _previousId);
			return _map.TryAdd(id, data);
		}

		/// <summary>
		/// Tries to remove an entry.
		/// </summary>
		/// <param name="id">The identifier.</param>
		private void TryRemoveEntry(int id)
		{
			_map.TryRemove(id, out var _);
		}

		/// <summary>
		/// Protects an access token.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns>a protected token.</returns>
		private byte[] ProtectToken(AccessToken token)
		{
			var jsonAccessToken = JsonSerializer.Serialize(token);
			var accessTokenBytes = Encoding.UTF8.GetBytes(jsonAccessToken);
			// ProtectedMemory needs a length that is a multiple of 16, counting the leading length
			// byte. For example, 30 JSON bytes give padding 1 and a total of 32. 31 JSON bytes
			// give padding 16 rather than 0, so padding is always 1 to 16.
			var padding = 16 - (accessTokenBytes.Length + 1) % 16;
			var paddedAccessTokenBytes = new byte[accessTokenBytes.Length + padding + 1];
			// The first byte records the padding so the JSON length can be recovered after
			// unprotecting.
			paddedAccessTokenBytes[0] = (byte)padding;
			accessTokenBytes.CopyTo(paddedAccessTokenBytes, 1);
			ProtectedMemory.Protect(paddedAccessTokenBytes, MemoryProtectionScope.SameProcess);
			return paddedAccessTokenBytes;
		}

		/// <summary>
		/// Unprotects a padded token.
		/// </summary>
		/// <param name="padded">The access token.</param>
		/// <returns>the unprotected token.</returns>
		private AccessToken UnprotectToken(byte[] padded)
		{
			// The copy is unprotected, so the stored array stays protected for later lookups.
			var paddedAccessTokenCopy = padded.Clone() as byte[];
			ProtectedMemory.Unprotect(paddedAccessTokenCopy, MemoryProtectionScope.SameProcess);
			// This is the JSON byte count, not the padding. For example, 32 - 1 - 1 = 30.
			var padding = paddedAccessTokenCopy.Length - 1 - paddedAccessTokenCopy[0];
			var accessToken = JsonSerializer.Deserialize<AccessToken>(Encoding.UTF8.GetString(paddedAccessTokenCopy, 1, padding));
			// The plain bytes are wiped once the token has been rebuilt.
			Array.Clear(paddedAccessTokenCopy, 0, paddedAccessTokenCopy.Length);
			return accessToken;
		}
	}
}
