/*
 * Sets up JWT bearer authentication: both Configure overloads build token validation from a Base64
 * key in the current host configuration, keep the received token, and check signature and
 * lifetime.
 */
using JalneTec.RalriTia.BusinessObject.Interfaces;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;
using System;

namespace JalneTec.RalriTia.Services
{
    public class ConfigureJwtBearerOptions : IConfigureNamedOptions<JwtBearerOptions>
    {
        private readonly IConfigManager configManager;

        public ConfigureJwtBearerOptions(IConfigManager configManager)
        {
            this.configManager = configManager;
        }

        public void Configure(JwtBearerOptions options)
        {
            // The named overload ignores its name, so this gives the same settings.
            Configure("Bearer", options);
        }

        public void Configure(string name, JwtBearerOptions options)
        {
            // A key that is not valid Base64 makes this throw FormatException while the options
            // are built.
            var jwtKey = Convert.FromBase64String(configManager.CurrentHostConfig.JwtKey);
            options.SaveToken = true;
            options.TokenValidationParameters = new TokenValidationParameters
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                ValidateLifetime = true,
                ValidateIssuerSigningKey = true,
                ValidIssuer = "DMX Core",
                ValidAudience = "DMX Core 100",
                IssuerSigningKey = new SymmetricSecurityKey(jwtKey),
            };
        }
    }
}
