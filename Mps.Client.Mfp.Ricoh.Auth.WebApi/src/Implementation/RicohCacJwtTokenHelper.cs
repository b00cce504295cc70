using Microsoft.IdentityModel.Tokens;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Xml.Linq;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    /// <summary>
    /// class to generate token
    /// </summary>
    public class RicohCacJwtTokenHelper : IRicohCacJwtTokenHelper
    {
        /// <summary>
        /// Constant variable
        /// </summary>
        private const string CLAIM_TYPE_USER_ID = "User_ID";
        private const string ATTRIBUTE_NAME_MODULUS = "Modulus";
        private const string ATTRIBUTE_NAME_EXPONENT = "Exponent";

        /// <summary>
        /// Get userId from token
        /// </summary>
        /// <param name="jwtToken">jwtToken</param>
        /// <returns>userId, empty string otherwise</returns>
        public string GetUserIdFromToken(string jwtToken)
        {
            // The claims are read without a signature check. The result is an empty string when
            // the token cannot be read or has no User_ID claim. If the claim repeats, the last
            // value wins.
            string userId = "";
            JwtSecurityTokenHandler jwtHandler = new JwtSecurityTokenHandler();
            if (jwtHandler.CanReadToken(jwtToken))
            {
                foreach (Claim claim in jwtHandler.ReadJwtToken(jwtToken).Claims)
                {
                    // The match is ordinal and case-sensitive.
                    if (claim.Type.Equals(CLAIM_TYPE_USER_ID))
                    {
                        userId = claim.Value;
                    }
                }
            }
            return userId;
        }

        /// <summary>
        /// To validate token
        /// </summary>
        /// <param name="jwtTokenWithAdditioanlInfo"></param>
        /// <returns></returns>
        public bool ValidateToken(string jwtTokenWithAdditioanlInfo, string clientSecretKey)
        {
            // The result is true only when GetPrincipalFromToken gets a principal back, i.e. the
            // signature checks out against the client secret key.
            var principal = GetPrincipalFromToken(jwtTokenWithAdditioanlInfo, clientSecretKey);
            if (principal == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// To validate token and returns claim principal
        /// </summary>
        /// <param name="receivedToken"></param>
        /// <param name="clientSecretKey"></param>
        /// <returns></returns>
        private ClaimsPrincipal GetPrincipalFromToken(string receivedToken, string clientSecretKey)
        {
            try
            {
                JwtSecurityTokenHandler tokenHandler = new JwtSecurityTokenHandler();
                var tok = tokenHandler.ReadToken(receivedToken) as JwtSecurityToken;
                if (tok == null)
                {
                    return null;
                }
                // The secret text is UTF-8 encoded into the symmetric signing key. It must be the
                // same text that signed the token.
                byte[] key = Encoding.UTF8.GetBytes(clientSecretKey);
                TokenValidationParameters parameters = new TokenValidationParameters()
                {
                    ValidateLifetime = false, // because there is no expiration in the generated token
                    RequireExpirationTime = true,
                    ValidateIssuer = false, // because there is no issuer in the generated token
                    ValidateAudience = false, // because there is no audiance in the generated token
                    IssuerSigningKey = new SymmetricSecurityKey(key), // The same key as the one that generate the token
                    ClockSkew = TimeSpan.Zero
                };

                // Every validation failure throws and is caught below as null. The validated token
                // itself is discarded.
                return tokenHandler.ValidateToken(receivedToken, parameters, out SecurityToken validToken);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Generate clientSecret from cacClientAuthenticationNgInfo
        /// </summary>
        /// <param name="_customerKey"></param>
        /// <param name="assetId"></param>
        /// <returns></returns>
        public string GetClientSecret(string _customerKey, string assetId)
        {
            // The secret is built from the text of the direct child elements named Modulus and
            // Exponent, in document order, with matching case. Other elements are ignored. For
            // example, <K><Modulus>AAA</Modulus><Exponent>AQAB</Exponent></K> gives "AAAAQAB"
            // before encryption. Malformed XML throws here and is not caught.
            string customerKey = "";
            XElement publicKey = XElement.Parse(_customerKey);
            var customerKeyElement = publicKey.Elements().ToList();
            foreach (var attributeElement in customerKeyElement)
            {
                var attrName = attributeElement.Name.LocalName;
                if (attrName.Equals(ATTRIBUTE_NAME_MODULUS) || attrName.Equals(ATTRIBUTE_NAME_EXPONENT))
                {
                    customerKey += attributeElement.Value;
                }
            }
            // The out value of Encrypt, computed with assetId, replaces the concatenated text and
            // is returned as the client secret.
            SimpleAesEncryptor.Encrypt(customerKey, assetId, out customerKey);
            return customerKey;
        }
    }
}
