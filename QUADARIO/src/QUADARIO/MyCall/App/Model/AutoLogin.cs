using System;

using Newtonsoft.Json;

using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Model {
    /// <summary>
    /// 자동 로그인 저장 정보를 제공하는 클래스
    /// </summary>
    internal class AutoLogin {
        #region Property

        /// <summary>
        /// 접속 ID
        /// </summary>
        [JsonProperty]
        public string id { get; private set; }

        /// <summary>
        /// 비밀번호 ( 인코딩 되어 있음 )
        /// </summary>
        [JsonProperty]
        public string password { get; private set; }

        /// <summary>
        /// 더미
        /// </summary>
        [JsonProperty]
        public string dummy { get; private set; }

        #endregion

        #region Function ( Public )

        /// <summary>
        /// [ static ] 자동 로그인 클래스 생성
        /// </summary>
        /// <param name="id">접속 ID</param>
        /// <param name="password">비밀번호 ( 원본 )</param>
        public static AutoLogin create(string id, string password) {
            // Both values must be non-empty; otherwise null is returned so callers never save a
            // half-filled entry.
            if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(password)) {
                // The password is encrypted here, so the stored value is never the raw text passed
                // in.
                return new AutoLogin() { id = id, password = CryptoUtils.encrypt(password), };
            }
            return null;
        }

        /// <summary>
        /// [ static ] json 문자열로 부터 클래스 인스턴스 생성하기
        /// </summary>
        public static AutoLogin deserializeJson(string json) {
            // Any parse failure is swallowed and reported as null, the same as a missing entry.
            try { return JsonConvert.DeserializeObject<AutoLogin>(json); }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// [ static ] 자동 로그인 클래스 인스턴스를 json 문자열로 변환하기
        /// </summary>
        public static string serializeJson(AutoLogin autoLogin) {
            try { return autoLogin == null ? null : JsonConvert.SerializeObject(autoLogin); }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// [ static ] json 문자열로 부터 클래스 인스턴스 생성하기 ( 문자열 복호화 )
        /// </summary>
        public static AutoLogin deserializeJsonEncrypted(string jsonEncrypted) {
            try {
                // The whole JSON text is encrypted on top of the already encrypted password, so it
                // is decrypted first.
                string json = string.IsNullOrEmpty(jsonEncrypted) ? null : CryptoUtils.decrypt(jsonEncrypted);
                return string.IsNullOrEmpty(json) ? null : deserializeJson(json);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// [ static ] 자동 로그인 클래스 인스턴스를 json 문자열로 변환하기 ( 문자열 암호화 )
        /// </summary>
        public static string serializeJsonEncrypted(AutoLogin autoLogin) {
            try {
                if (autoLogin != null) {
                    // A changing tick count is written on each save so that the encrypted output
                    // differs between saves of the same id and password.
                    autoLogin.dummy = Environment.TickCount.ToString();
                    string json = serializeJson(autoLogin);
                    return string.IsNullOrEmpty(json) ? null : CryptoUtils.encrypt(json);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// [ static ] id, password 로 Json 문자열 생성 ( 문자열 암호화 )
        /// </summary>
        /// <param name="password">비밀번호 ( 원본 )</param>
        public static string serializeJsonEncrypted(string id, string password) {
            // The password is encrypted once here and the JSON is encrypted again inside the call,
            // matching what create produces.
            try { return (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(password)) ? null : serializeJsonEncrypted(new AutoLogin() { id = id, password = CryptoUtils.encrypt(password), }); }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// 자동 로그인 클래스가 일치 여부 확인
        /// </summary>
        public static bool isMatch(AutoLogin left, AutoLogin right) {
            try {
                // A null on either side counts as no match, never as equal.
                if (left == null || right == null) { return false; }
                // Passwords are compared in their encrypted form, so both sides must have been
                // built the same way for a match.
                return (string.Compare(left.id, right.id) == 0 && string.Compare(left.password, right.password) == 0);
            }
            catch (Exception) { }
            return false;
        }

        #endregion
    }
}
