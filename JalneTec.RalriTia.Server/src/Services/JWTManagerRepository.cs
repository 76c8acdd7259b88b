/*
 * Issues HMAC-SHA256 signed JWTs that expire 12 hours after issue. The signing key is the base64
 * JwtKey from the current host config, read again on every call. User tokens carry a Name claim of
 * the form "USR{id}", and API tokens carry "API{id}". Only the user path reports the expiry.
 */
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using Microsoft.IdentityModel.Tokens;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace JalneTec.RalriTia.Services
{
    public class JWTManagerRepository : IJWTManagerRepository
    {
        private readonly IConfigManager configManager;

        public JWTManagerRepository(IConfigManager configManager)
        {
            this.configManager = configManager;
        }

        public TokenData Authenticate(AuthUserModel user)
        {
            // Only the user's id goes into the token, and the rest of the model is unused.
            return Authenticate(user.UserId);
        }

        public TokenData Authenticate(int userId)
        {
            var tokenHandler = new JwtSecurityTokenHandler();
            // Convert.FromBase64String throws a FormatException if the configured key is not valid
            // base64.
            byte[] key = Convert.FromBase64String(configManager.CurrentHostConfig.JwtKey);
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new Claim[]
                {
                new Claim(ClaimTypes.Name, $"USR{userId}")
                }),
                Expires = DateTime.UtcNow.AddHours(12),
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(key), SecurityAlgorithms.HmacSha256Signature)
            };
            var token = tokenHandler.CreateToken(tokenDescriptor);
            // Expires was set from DateTime.UtcNow, so the resulting DateTimeOffset has a zero
            // offset.
            return new TokenData()
            {
                Token = tokenHandler.WriteToken(token),
                TokenExpires = new DateTimeOffset(tokenDescriptor.Expires.Value)
            };
        }

        public TokenData Authenticate(AuthApiModel api)
        {
            var tokenHandler = new JwtSecurityTokenHandler();
            byte[] key = Convert.FromBase64String(configManager.CurrentHostConfig.JwtKey);
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new Claim[]
                {
                new Claim(ClaimTypes.Name,$"API{api.ApiId}")
                }),
                Expires = DateTime.UtcNow.AddHours(12),
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(key), SecurityAlgorithms.HmacSha256Signature)
            };
            var token = tokenHandler.CreateToken(tokenDescriptor);
            // This path returns only the token string, and TokenExpires stays at its default
            // value.
            return new TokenData()
            {
                Token = tokenHandler.WriteToken(token)
            };
        }
    }
}
