/*
 * Builds signatures for API traffic and carries the result of an API action. ApiActionResult holds
 * an error flag, message, numeric error code and payload, and GetToken signs that payload through
 * AuthLogic.CreateResponseToken. AuthLogic hashes the device GUID into a per-device salt. It then
 * hashes secret, salt, URL and the joined TokenProperties values into lowercase hex SHA-256.
 * CreatePostToken and CreateResponseToken take the same steps and differ only in the interface
 * they read values from.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Burst.Shared.Dto;
using Burst.Shared.NotGaming.Dto;

namespace Burst.Shared {
    public class ApiActionResult {
        /// <summary>
        /// A plain int field, not a property. Its default of 0 matches AppCode.ApiErrorCode.None.
        /// </summary>
        public int ApiErrorCode = default(int);
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
        public object Data { get; set; }

        public string GetToken(string deviceGuid, string path) {
            // Data that does not implement IApiResultDto becomes null through the as cast, so the
            // token then signs only the URL.
            return AuthLogic.CreateResponseToken(deviceGuid, path, this.Data as IApiResultDto);
        }

    }

    public static class AuthLogic {
        const string SaltSecret = "SALT_SECRET_PLACEHOLDER";

        public static string CreatePostToken(string deviceGuid, string url, IPostParameter param = null) {
            if (deviceGuid == null) deviceGuid = "";
            if (url == null) url = "";

            string token;
            var salt = Salt(deviceGuid);
            var secret = string.Empty;

            using (SHA256 sha256 = SHA256.Create()) {
                if (param == null) {
                    //パラメータが無いときはUrlだけ署名
                    token = Hash(secret + salt + url, sha256);
                } else {
                    // Null entries are dropped, so a null value signs the same as an absent one.
                    // DateTime values become Unix seconds instead of a culture-formatted date, and
                    // everything else uses ToString. For example, values 5, 12 and 3 join to
                    // "5-12-3".
                    var values = param.TokenProperties()
                        .Where(x => x != null)
                        .Select(x => (x is DateTime?) ? ((DateTime)x).ToUnixTime().ToString() : x.ToString())
                        .ToArray();
                    // The parts are concatenated with no separator between them. For example, URL
                    // "/deck" and values "1-2" end the hashed input with "/deck1-2".
                    token = Hash(secret + salt + url + string.Join("-", values), sha256);
                }
            }
            return token;
        }

        public static string CreateResponseToken(string deviceGuid, string url, IApiResultDto dto = null) {
            if (deviceGuid == null) deviceGuid = "";
            if (url == null) url = "";

            string token;
            var salt = Salt(deviceGuid);
            var secret = string.Empty;

            using (SHA256 sha256 = SHA256.Create()) {
                if (dto == null) {
                    //レスポンスが無いときにはクライアント側もDtoを送ってこないのでUrlだけ署名
                    token = Hash(secret + salt + url, sha256);
                } else {
                    // This uses the same conversion as CreatePostToken, so equal value lists give
                    // equal tokens for the same device and URL.
                    var values = dto.TokenProperties()
                        .Where(x => x != null)
                        .Select(x => (x is DateTime?) ? ((DateTime)x).ToUnixTime().ToString() : x.ToString())
                        .ToArray();
                    token = Hash(secret + salt + url + string.Join("-", values), sha256);
                }
            }
            return token;
        }

        /// <summary>
        /// The salt is the hex SHA-256 of SaltSecret followed by the device GUID, so it changes
        /// with the device.
        /// </summary>
        static string Salt(string str) {
            return Hash(SaltSecret + str);
        }

        static string Hash(string str, HashAlgorithm algorithm) {
            var bytes = algorithm.ComputeHash(Encoding.UTF8.GetBytes(str));
            // BitConverter gives "AB-CD-…". Lowercasing and removing the dashes leaves 64 hex
            // characters for the 32-byte digest.
            return BitConverter.ToString(bytes).ToLower().Replace("-", string.Empty);
        }
        /// <summary>
        /// Same as the overload above, but it creates and disposes its own SHA256 instance. Salt
        /// uses it.
        /// </summary>
        static string Hash(string str) {
            using (var algorithm = SHA256.Create()) {
                var bytes = algorithm.ComputeHash(Encoding.UTF8.GetBytes(str));
                return BitConverter.ToString(bytes).ToLower().Replace("-", string.Empty);
            }
        }

        static readonly DateTime UnixEpochDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        static long ToUnixTime(this DateTime datetime) {
            // A value of Unspecified kind is treated as local time by ToUniversalTime. The cast
            // truncates fractional seconds, so 1970-01-01T00:01:30.9Z gives 90.
            return (long)(datetime.ToUniversalTime() - UnixEpochDateTime).TotalSeconds;
        }

    }

}
