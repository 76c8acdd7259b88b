using JalneTec.RalriTia.BusinessObject;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace JalneTec.RalriTia.Services
{
    /// <summary>
    /// Verifies a signed license token.
    ///
    /// Format: JWT (RFC 7519) with ES256 / P-256 / IEEE-1363 fixed-field raw R|S
    /// signature, padding-stripped URL-safe base64-encoded segments joined by dots.
    ///
    /// Only public keys are needed to verify; the signing key is not used here.
    /// </summary>
    internal static class JwtVerifier
    {
        /// <summary>
        /// Splits + base64url-decodes the three segments, pins the alg header
        /// to ES256, verifies the signature against every key in
        /// <paramref name="trustedPemKeys"/>, and deserializes the payload.
        /// Returns false on any failure (no exception).
        /// </summary>
        public static bool TryVerify(
            string token,
            string[] trustedPemKeys,
            out LicenseSignaturePayload payload,
            out string error)
        {
            payload = null;
            error = null;

            if (string.IsNullOrEmpty(token))
            {
                error = "Token is empty.";
                return false;
            }

            // Exactly three segments are required. A five-segment token or an extra dot fails
            // here.
            string[] parts = token.Split('.');
            if (parts.Length != 3)
            {
                error = $"Expected 3 segments, got {parts.Length}.";
                return false;
            }

            byte[] headerBytes, payloadBytes, signatureBytes;
            try
            {
                // If any one segment fails to decode, the whole token is rejected.
                headerBytes = Base64UrlDecode(parts[0]);
                payloadBytes = Base64UrlDecode(parts[1]);
                signatureBytes = Base64UrlDecode(parts[2]);
            }
            catch (FormatException fe)
            {
                error = "Malformed base64url: " + fe.Message;
                return false;
            }

            // Pin alg → ES256. Refuses alg=none and every other JOSE algorithm.
            try
            {
                using JsonDocument hdoc = JsonDocument.Parse(headerBytes);
                // The comparison is exact and case-sensitive.
                if (!hdoc.RootElement.TryGetProperty("alg", out JsonElement alg)
                    || alg.GetString() != "ES256")
                {
                    error = "Unexpected alg — only ES256 is accepted.";
                    return false;
                }
            }
            catch (JsonException je)
            {
                error = "Header is not valid JSON: " + je.Message;
                return false;
            }

            // ES256 = ECDSA P-256 + SHA-256 over the digest of "headerB64u.payloadB64u".
            byte[] signingInput = Encoding.ASCII.GetBytes($"{parts[0]}.{parts[1]}");
            // The signing input is the segment text as received, not re-encoded bytes. The digest
            // is computed once and reused for every key.
            byte[] digest = SHA256.HashData(signingInput);

            // Multi-key verify: a signature from any of the trusted keys is accepted.
            bool anyVerified = false;
            // An empty key array verifies nothing, so the call returns false.
            foreach (string pem in trustedPemKeys)
            {
                try
                {
                    using ECDsa keyObj = ECDsa.Create();
                    // Each key is imported per attempt. A PEM that fails to import, or is not an
                    // EC key, is caught below and skipped.
                    keyObj.ImportFromPem(pem);
                    // The raw R|S format is 64 bytes for P-256. DER-encoded signatures do not
                    // verify here.
                    if (keyObj.VerifyHash(
                        digest,
                        signatureBytes,
                        DSASignatureFormat.IeeeP1363FixedFieldConcatenation))
                    {
                        // The first matching key ends the search, so key order affects only speed.
                        anyVerified = true;
                        break;
                    }
                }
                catch
                {
                    // Unusable key in the array — silently skip.
                }
            }

            if (!anyVerified)
            {
                error = "Signature did not verify against any trusted key.";
                return false;
            }

            try
            {
                // The payload is parsed only after the signature has verified.
                payload = JsonSerializer.Deserialize<LicenseSignaturePayload>(payloadBytes);
                if (payload is null)
                {
                    error = "Payload deserialized to null.";
                    return false;
                }
            }
            catch (JsonException je)
            {
                error = "Payload is not valid JSON: " + je.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Base64URL → byte[]: maps - → +, _ → / then restores padding to a
        /// multiple of 4.
        /// </summary>
        private static byte[] Base64UrlDecode(string s)
        {
            string t = s.Replace('-', '+').Replace('_', '/');
            // Padding is derived from length mod 4: a 22-char segment gets "==" and a 23-char one
            // gets "=". A remainder of 1 is never valid, so FromBase64String throws a
            // FormatException, which the caller catches.
            t = (s.Length % 4) switch
            {
                2 => t + "==",
                3 => t + "=",
                _ => t,
            };
            return Convert.FromBase64String(t);
        }
    }
}
