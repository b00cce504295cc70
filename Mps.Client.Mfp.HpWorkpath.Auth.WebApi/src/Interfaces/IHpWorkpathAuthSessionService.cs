/*
 * Declares a single async call that yields an auth session GUID from a token, workflow, device id,
 * isEwb flag and card id.
 */
using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces
{
    public interface IHpWorkpathAuthSessionService
    {
        Task<Guid> GetAuthSessionAsync(string token, string workflow, string deviceId, bool isEwb, string cardId);
    }
}
