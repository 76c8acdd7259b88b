// Interface of JWTManagerRepository, written from its public members.
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.WebModel;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace JalneTec.RalriTia.Interfaces;

public interface IJWTManagerRepository
{
    /// <summary>
    /// Three overloads each yield a TokenData: from a user model, from a bare user id, or from an
    /// API model. The compiler picks one by the argument type.
    /// </summary>
    TokenData Authenticate(AuthUserModel user);
    TokenData Authenticate(int userId);
    TokenData Authenticate(AuthApiModel api);
}
