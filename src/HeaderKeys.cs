/*
 * Names the HTTP headers used around API calls. Responses can flag a forced update and its URL, a
 * transferred account, a disallowed user, and carry the response token. Requests carry the access
 * token, platform and app version.
 */
namespace Burst.Shared {
    /// <summary>レスポンスヘッダのキー</summary>
    public class ResponseHeaderKeys {
        public const string ForcedUpdate = "X-FORCEDUPDATE";
        public const string UserDataTransferred = "X-USERDATATRANSFERRED";
        public const string ForcedUpdateUrl = "X-FORCEDUPDATEURL";
        public const string DisallowUser = "X-DISALLOWUSER";
        public const string ResponseToken = "X-RESPONSETOKEN";
    }

    /// <summary>リクエストヘッダのキー</summary>
    public class RequestHeaderKeys {
        public const string AccessToken = "X-AccessToken";
        public const string Platform = "X-Platform";
        public const string AppVersion = "X-AppVersion";
    }
}
