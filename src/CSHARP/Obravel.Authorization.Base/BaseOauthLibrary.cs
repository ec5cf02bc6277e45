/*
 * Keeps one provider instance per key, registered by subclasses through Add, and sends
 * availability checks and app-identifier lookups to the provider stored under the given key.
 */
using System.Collections.Generic;

namespace Obravel.Authorization.Base
{
    public abstract class BaseOauthLibrary<T>
    {
        readonly Dictionary<T, BaseOauth<T>> Dictionary;
        protected BaseOauthLibrary()
        {
            Dictionary = new Dictionary<T, BaseOauth<T>>();
        }
        public bool IsAvailable(T type, string deviceId, string loginId, string accessToken, string uuid)
        {
            // A null or empty login id returns false before any lookup, so unregistered keys do
            // not throw here.
            if (string.IsNullOrEmpty(loginId)) { return false; }
            return Get(type).IsAvailable(deviceId, loginId, accessToken, uuid);
        }
        public string GetAppId(T type)
        {
            return Get(type).AppId;
        }
        BaseOauth<T> Get(T kind)
        {
            BaseOauth<T> res;
            if(!Dictionary.TryGetValue(kind, out res))
            {
                throw new KeyNotFoundException();
            }
            return res;
        }
        protected void Add<TR>(T type) where TR : BaseOauth<T>, new()
        {
            var value = new TR { Type = type };
            // Keyed by the Type just assigned; registering the same key twice makes Dictionary.Add
            // throw.
            Dictionary.Add(value.Type, value);
        }
    }
}
