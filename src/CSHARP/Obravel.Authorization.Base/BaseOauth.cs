/*
 * Defines a provider contract: a typed key, an application identifier, and a credential
 * availability check.
 */
namespace Obravel.Authorization.Base
{
    public abstract class BaseOauth<T>
    {
        public T Type { get; set; }
        public abstract string AppId { get; }
        public abstract bool IsAvailable(string deviceId, string loginId, string accessToken, string uuid);
    }
}
