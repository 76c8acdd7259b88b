/*
 * Serves the web interface's HTTP API for ambient presets, the audio trigger, sign-in and token
 * renewal, offline PIN reset, PIN and password changes, and the VNC password. The class attributes
 * require an authorized caller unless an action is marked AllowAnonymous, and attach an audit
 * filter tagged with the web UI source. Services are held in readonly fields shared by all
 * actions, while the audio trigger manager is looked up per request. Guarded actions call
 * ValidateUser, check one permission and throw UnauthorizedAccessException when it is missing.
 * Sign-in and reset actions instead return failures as an ErrorResponse through Ok, so the HTTP
 * status stays 200 and the code travels in the body.
 */
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Models;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;
using JalneTec.WelvaLio;
using JalneTec.WelvaLio.Contract;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.VisualStudio.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace JalneTec.RalriTia.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/[controller]/[action]")]
    [TypeFilter<AuditInfoFilter>(Arguments = new object[] { AuditSources.WebUI })]
    public partial class WebsiteController : ControllerBase
    {
        private const string ControlSurfaceTemplateCloudType = "ControlSurfaceTemplate";
        private readonly ILogger log;
        private readonly IJWTManagerRepository jwtManager;
        private readonly IIoManager ioManager;
        private readonly IConfigManager configManager;
        private readonly IStorageManager storageManager;
        private readonly System.Reactive.Concurrency.IScheduler scheduler;
        private readonly PortOperationManager portOperationManager;
        private readonly IAudioManager audioManager;
        private readonly IBackupManager backupManager;
        private readonly ISessionManager sessionManager;
        private readonly ILifetimeControl lifetimeControl;
        private readonly IRecordManager recordManager;
        private readonly IScreenshotProvider screenshotProvider;
        private readonly IOutputManager outputManager;
        private readonly WebServiceClient webServiceClient;
        private readonly IFixtureManager fixtureManager;
        private readonly IVelopackUpdateService velopack;
        private readonly IRecoveryManager recoveryManager;
        private readonly IMqttManager mqttManager;
        private readonly ITimelineHoldCoordinator timelineHoldCoordinator;
        private readonly PluginOutputRegistry pluginOutputRegistry;
        private readonly JsonSerializerSettings jsonSettings;
        private const string ConnectHelperServiceType = "_jalnetec-connect._tcp";
        // This is a verbatim string, so each doubled quote becomes one quote in the template text.
        // The template's only live line calls dmx.log with values from ctx, and the rest is sample
        // calls kept as comments.
        private const string NewScriptTemplate = @"// This script runs in a sandbox with the ""dmx"" API, for example:
//   dmx.playCue(""C1"", { fadeIn: 500, loop: 1 });
//   dmx.fadeToPreset(""P1"", 2000);
//   dmx.masterDimmer(0.8, 1000);
//   dmx.setFixture(""F1"", { red: 1, intensity: 0.5 });
//   dmx.controlValue.set(""CVAL1"", 0.4);
//   if (dmx.isPlaying(""C1"")) dmx.fadeOut(1000);
//   dmx.sleep(5000);
// See the product documentation for the full API.

dmx.log(""Hello from "" + ctx.trigger.source + "" at "" + ctx.now.iso);";

        // ----- Ambient presets ----------------------------------
        //
        // Ambient presets are presets with IsAmbient = true. Several ambient presets can be
        // active at the same time.

        /// <summary>
        /// Returns ambient presets only (filtered from ListPresets).
        /// </summary>
        [HttpGet("/api/[controller]/ambient/presets")]
        public async Task<ListResponse> ListAmbientPresets()
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.ManageAmbientPresets))
            {
                throw new System.UnauthorizedAccessException();
            }
            // Users without the admin-items permission get the preset list with admin-only presets
            // hidden, so the ambient list follows the same visibility as the general preset list.
            var hideAdmin = !user.HasPermission(UserPermissions.AccessOnlyAdminItems);
            var all = await storageManager.ListPresets(hideAdmin);
            // Ambient filtering happens in memory after the full list is loaded, and the count
            // sent is of the filtered list. For example, a library of 10 presets with 3 ambient
            // ones returns 3 items and a total of 3.
            var ambient = all.Where(x => x.IsAmbient)
                .Select(x => Transform.SearchPresetToWeb(x))
                .ToList();
            return new ListResponse(ambient, ambient.Count);
        }

        /// <summary>
        /// Returns the codes of every ambient preset currently active.
        /// </summary>
        [HttpGet("/api/[controller]/ambient/status")]
        public async Task<ItemResponse> GetAmbientStatus()
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.ManageAmbientPresets))
            {
                throw new System.UnauthorizedAccessException();
            }
            // The codes come from the fixture manager's live state rather than from storage, so
            // they reflect what is currently applied.
            var codes = fixtureManager.GetActiveAmbientPresetCodes();
            return new ItemResponse(codes);
        }

        /// <summary>Activates an ambient preset (adds to the active set; existing ambient presets stay).</summary>
        [HttpPut("/api/[controller]/ambient/activate/{id}")]
        public async Task<EmptyResponse> ActivateAmbientPreset([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.ManageAmbientPresets))
            {
                throw new System.UnauthorizedAccessException();
            }
            var preset = await storageManager.GetPreset(id);
            // Only presets flagged as ambient can be activated here; any other preset throws
            // before any output changes.
            if (!preset.IsAmbient)
            {
                throw new InvalidOperationException("Preset is not marked as ambient.");
            }

            // A preset with no entries skips resolving and applying, yet the call still returns
            // success.
            if (preset.Entries.Count > 0)
            {
                // Entries are resolved first and then applied with the storage default fade,
                // converted from milliseconds. The preset itself is passed along with the resolved
                // entries.
                var resolved = await fixtureManager.ResolveEntriesAsync(preset.Entries);
                await fixtureManager.ApplyAmbientAsync(Milliseconds.FromMS(storageManager.DefaultFadeDurationMS), resolved, preset);
            }
            return new EmptyResponse();
        }

        /// <summary>Deactivates a single ambient preset.</summary>
        [HttpPut("/api/[controller]/ambient/deactivate/{id}")]
        public async Task<EmptyResponse> DeactivateAmbientPreset([FromRoute] int id)
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.ManageAmbientPresets))
            {
                throw new System.UnauthorizedAccessException();
            }
            var preset = await storageManager.GetPreset(id);
            // The preset is loaded only to get its code, and the ambient state is cleared by that
            // code with the default fade.
            fixtureManager.ClearAmbientState(Milliseconds.FromMS(storageManager.DefaultFadeDurationMS), preset.Code);
            return new EmptyResponse();
        }

        /// <summary>Clears every active ambient preset. Presets remain in the library.</summary>
        [HttpPut("/api/[controller]/ambient/clear")]
        public async Task<EmptyResponse> ClearAllAmbient()
        {
            var user = await ValidateUser();
            if (!user.HasPermission(UserPermissions.ManageAmbientPresets))
            {
                throw new System.UnauthorizedAccessException();
            }
            // The clear-all call passes null where deactivation passes a single preset's code.
            // Presets stay stored; only their applied state is cleared.
            fixtureManager.ClearAmbientState(Milliseconds.FromMS(storageManager.DefaultFadeDurationMS), null);
            return new EmptyResponse();
        }

        #region Audio Trigger

        // Snapshot of the audio trigger state: source, Line In device, sensitivity and listening status.
        private AudioTriggerStateModel SnapshotAudioTrigger(IAudioTriggerManager m)
        {
            // The Line In device is read from the host config, not from the manager, so the
            // snapshot reports the stored device even while another source is active. The source
            // is upper-cased, so LineIn is reported as LINEIN.
            var config = configManager.CurrentHostConfig;
            return new AudioTriggerStateModel
            {
                Source = m.Source.ToString().ToUpper(),
                InputDeviceId = config.AudioInputDeviceId,
                Sensitivity = m.Sensitivity,
                Listening = m.Listening,
            };
        }

        /// <summary>Current audio trigger state: source, Line In device, sensitivity, status.</summary>
        [HttpGet("/api/[controller]/audiotrigger/state")]
        public ItemResponse GetAudioTriggerState()
        {
            // GetService is used rather than GetRequiredService, so a host without an audio
            // trigger manager gets Success = false instead of an exception.
            var m = HttpContext.RequestServices.GetService<IAudioTriggerManager>();
            if (m == null)
                return new ItemResponse { Success = false };
            return new ItemResponse(SnapshotAudioTrigger(m));
        }

        /// <summary>
        /// Switch the audio source. For LINEIN the caller passes the Line In device,
        /// which is saved in the host config when it changes.
        /// </summary>
        [HttpPost("/api/[controller]/audiotrigger/setsource")]
        public ItemResponse SetAudioTriggerSource([FromBody] SetAudioTriggerSourceRequest req)
        {
            var m = HttpContext.RequestServices.GetService<IAudioTriggerManager>();
            if (m == null)
                return new ItemResponse { Success = false };
            // Parsing ignores case, so "linein" and "LINEIN" both select LineIn. An unknown name
            // fails the request before anything changes.
            if (!Enum.TryParse<AudioAnalysisSources>(req.Source, ignoreCase: true, out var src))
                return new ItemResponse { Success = false };
            // The device id is written to the host config only for Line In and only when it
            // differs. Switching to another source, or sending the same device again, causes no
            // config save.
            if (src == AudioAnalysisSources.LineIn &&
                configManager.CurrentHostConfig.AudioInputDeviceId != req.InputDeviceId)
            {
                configManager.CurrentHostConfig.AudioInputDeviceId = req.InputDeviceId;
                configManager.SaveHostConfig();
            }
            // Configure receives the requested device whatever the source. Its result becomes the
            // Success flag while the snapshot is still returned, so the client also sees the state
            // after a failed switch.
            var ok = m.Configure(src, req.InputDeviceId);
            return new ItemResponse(SnapshotAudioTrigger(m)) { Success = ok };
        }

        /// <summary>Set the detection sensitivity.</summary>
        [HttpPost("/api/[controller]/audiotrigger/setsensitivity")]
        public ItemResponse SetAudioTriggerSensitivity([FromBody] SetAudioTriggerSensitivityRequest req)
        {
            var m = HttpContext.RequestServices.GetService<IAudioTriggerManager>();
            if (m == null)
                return new ItemResponse { Success = false };
            // The sensitivity is set straight on the manager, and the snapshot returned reads it
            // back from the manager.
            m.Sensitivity = req.Sensitivity;
            return new ItemResponse(SnapshotAudioTrigger(m));
        }

        /// <summary>
        /// Capture-device enumeration delegated to IAudioManager.
        /// </summary>
        [HttpGet("/api/[controller]/audiotrigger/inputdevices")]
        public ItemResponse GetAudioTriggerInputDevices()
        {
            // Each capture device becomes an (Id, Name) pair. This action uses the audio manager
            // field and needs no audio trigger manager.
            var devices = audioManager.GetRecordDevices()
                .Select(d => new Tuple<string, string>(d.Id, d.Name))
                .ToList();
            return new ItemResponse(devices);
        }
        #endregion

        #region Login

        /// <summary>
        /// Returns the usernames available to pick from on the login screen. Exposes only usernames, no credentials or tokens.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("/api/[controller]/login-users")]
        public async Task<ListResponse> ListLoginUsers()
        {
            // This action is open to anonymous callers so the login screen can offer a list; each
            // user is mapped through the search transform before sending.
            var users = await storageManager.ListLoginUsers();
            return new ListResponse(users.Select(x => Transform.SearchUserToWeb(x)).ToList(), users.Count);
        }

        /// <summary>
        /// Validates a selected user and their per-user web password (or legacy PIN) and issues a web API token.
        /// </summary>
        [AllowAnonymous]
        [HttpPost("/api/[controller]/login")]
        public async Task<IActionResult> Login(LoginPinRequest request)
        {
            // An unknown user id returns a 401 error body through Ok, so the HTTP status is 200.
            // No failed-attempt audit is written for this case.
            var authUser = await storageManager.GetUser(request.UserId);
            if (authUser == null)
            {
                return Ok(new ErrorResponse(401, "Authentication failure"));
            }

            // Password users are checked against the stored hash, with a null password treated as
            // empty. A mismatch is audited as a failed attempt and rejected.
            if (authUser.WebAuthMethod == WebAuthMethods.Password)
            {
                if (!Common.PasswordHasher.Verify(request.Password ?? string.Empty, authUser.PasswordHash))
                {
                    await storageManager.AddAudit(AuditTypes.FailedLoginAttempt);
                    return Ok(new ErrorResponse(401, "Password authentication failure"));
                }
            }
            else if (!string.IsNullOrEmpty(authUser.Pin) && authUser.Pin != request.Pin)
            {
                // Other users are compared by exact string match against their stored PIN; a
                // mismatch is audited and rejected.
                await storageManager.AddAudit(AuditTypes.FailedLoginAttempt);
                return Ok(new ErrorResponse(401, "PIN authentication failure"));
            }

            // The success audit records the user id and the remote address, which is null when the
            // connection has none.
            await storageManager.AddAudit(AuditTypes.Login, AuditSources.WebUI, authUser.UserId,
                HttpContext.Connection.RemoteIpAddress?.ToString());

            var u = new AuthUserModel { UserId = authUser.UserId, Name = authUser.Name, RoleName = authUser.Role?.Name };
            // The token is issued before the permission trim below and is built from the user's
            // id, name and role name.
            var t = jwtManager.Authenticate(u);

            // The remote control permission is dropped when the feature is hidden on this node.
            if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.PlayingCard
                && configManager.CurrentHostConfig.HideRemoteControlFeature)
            {
                // This removes the permission from the loaded role's list, so the Permissions
                // array in the response below does not include it.
                authUser.Role.Permissions.Remove(UserPermissions.EditRemoteControl);
            }

            // TokenExpiresSec is the whole number of seconds left, truncated by the int cast; an
            // expiry 3600.8 seconds ahead gives 3600. Permissions are sent as upper-cased enum
            // names.
            return Ok(new ItemResponse(
                new LoginResponse
                {
                    Token = t.Token,
                    User = u,
                    TokenExpires = t.TokenExpires,
                    TokenExpiresSec = (int)(t.TokenExpires - DateTime.UtcNow).TotalSeconds,
                    Permissions = [.. authUser.Role.Permissions.Select(x => x.ToString().ToUpper())],
                    AutoLogOffMinutes = authUser.AutoLogOffMinutes,
                    AuthMethod = authUser.WebAuthMethod.ToString().ToUpper()
                }));
        }

        /// <summary>
        /// Validate a token instead of using username / password
        /// </summary>
        /// <param name="request"></param>
        [AllowAnonymous]
        [HttpPost("/api/[controller]/logintoken")]
        public async Task<IActionResult> LoginToken(LoginTokenRequest request)
        {
            // Token sign-in skips the PIN and password checks. An unknown token gets the generic
            // 401 error body with HTTP 200.
            var authUser = await storageManager.GetUserFromToken(request.Token);
            if (authUser == null)
            {
                return Ok(new ErrorResponse(401, "Authentication failure"));
            }

            // This success audit passes no user id or remote address, unlike the PIN and password
            // sign-in.
            await storageManager.AddAudit(AuditTypes.Login);

            var u = new AuthUserModel { UserId = authUser.UserId, Name = authUser.Name, RoleName = authUser.Role?.Name };
            var t = jwtManager.Authenticate(u);

            // See the same guard in Login().
            if (PlatformEnvironment.Current.Deployment != DeploymentEnvironment.PlayingCard
                && configManager.CurrentHostConfig.HideRemoteControlFeature)
            {
                authUser.Role.Permissions.Remove(UserPermissions.EditRemoteControl);
            }

            return Ok(new ItemResponse(
                new LoginResponse
                {
                    Token = t.Token,
                    User = u,
                    TokenExpires = t.TokenExpires,
                    TokenExpiresSec = (int)(t.TokenExpires - DateTime.UtcNow).TotalSeconds,
                    Permissions = [.. authUser.Role.Permissions.Select(x => x.ToString().ToUpper())],
                    AutoLogOffMinutes = authUser.AutoLogOffMinutes,
                    AuthMethod = authUser.WebAuthMethod.ToString().ToUpper()
                }));
        }

        /// <summary>
        /// Ping request to keep the user logged in
        /// </summary>
        [HttpPost("/api/[controller]/keepalive")]
        public async Task<IActionResult> KeepAlive(string recorderToken = null)
        {
            // The caller must already hold a valid session, and ValidateUser supplies the user
            // whose token is renewed.
            var user = await ValidateUser();

            if (!string.IsNullOrEmpty(recorderToken))
            {
                // A recorder token, when one is given, is touched on each keepalive call.
                storageManager.TouchWebRecorderToken(recorderToken);
            }

            // The renewal is issued by user id alone, and the response lists the role's
            // permissions as loaded.
            var t = jwtManager.Authenticate(user.UserId);
            var u = new AuthUserModel { UserId = user.UserId, Name = user.Name, RoleName = user.Role?.Name };
            return Ok(new ItemResponse(
                new LoginResponse
                {
                    Token = t.Token,
                    User = u,
                    TokenExpires = t.TokenExpires,
                    TokenExpiresSec = (int)(t.TokenExpires - DateTime.UtcNow).TotalSeconds,
                    Permissions = [.. user.Role.Permissions.Select(x => x.ToString().ToUpper())],
                    AutoLogOffMinutes = user.AutoLogOffMinutes,
                    AuthMethod = user.WebAuthMethod.ToString().ToUpper()
                }));
        }

        /// <summary>
        /// Get out
        /// </summary>
        [AllowAnonymous]
        [HttpPost("/api/[controller]/logoff")]
        public async Task<EmptyResponse> Logoff()
        {
            // Sign-off is anonymous and only writes a logoff audit entry.
            await storageManager.AddAudit(AuditTypes.Logoff);
            return new EmptyResponse();
        }

        /// <summary>
        /// Start a reset code challenge. The response includes the device serial, a portal link for a qr code
        /// and, when the recovery service is available, a challenge to obtain a response code for.
        /// </summary>
        [AllowAnonymous]
        [HttpPost("/api/[controller]/pin-reset/challenge")]
        public async Task<ItemResponse> PinResetChallenge()
        {
            // The serial is reported even when the recovery service is unavailable.
            var serial = recoveryManager.DeviceSerial;

            // A short portal link for the QR - /r/device/{serial}.
            var portalUrl = string.IsNullOrEmpty(serial)
                ? (string)null
                : ShortlinkUrlHelper.BuildShortlinkUrl("r/device", serial, "qr");

            // Without the recovery service, the response still carries the serial, machine name,
            // device id and portal link, but no challenge.
            if (!recoveryManager.IsAvailable)
            {
                return new ItemResponse(new PinResetChallengeResponse
                {
                    Available = false,
                    Serial = serial,
                    MachineName = Environment.MachineName,
                    BalenaUuid = PlatformEnvironment.GetDeviceUUID(),
                    PortalUrl = portalUrl
                });
            }

            // A challenge is requested only on this path, after availability has been confirmed.
            return new ItemResponse(new PinResetChallengeResponse
            {
                Available = true,
                Serial = serial,
                Challenge = await recoveryManager.GetOrCreateChallenge(),
                MachineName = Environment.MachineName,
                BalenaUuid = PlatformEnvironment.GetDeviceUUID(),
                PortalUrl = portalUrl
            });
        }

        /// <summary>
        /// Completes a PIN reset with the response code obtained for the challenge and the new PIN.
        /// </summary>
        [AllowAnonymous]
        [HttpPost("/api/[controller]/pin-reset/complete")]
        public async Task<IActionResult> PinResetComplete(PinResetCompleteRequest request)
        {
            // Non-digit characters are dropped before the length check, so a code typed as
            // 123-456-789 becomes 123456789 and passes.
            var code = new string((request.ResponseCode ?? string.Empty).Where(char.IsAsciiDigit).ToArray());
            if (code.Length != 9)
            {
                return Ok(new ErrorResponse(400, "The response code must be 9 digits"));
            }

            // The new PIN must be exactly four ASCII digits. Values such as 12a4 or 12345 are
            // rejected before the recovery service is called.
            if (string.IsNullOrEmpty(request.NewPin) || request.NewPin.Length != 4 || !request.NewPin.All(char.IsAsciiDigit))
            {
                return Ok(new ErrorResponse(400, "The new PIN must be 4 digits"));
            }

            // Each reset result maps to its own status code in the error body, and every branch
            // returns HTTP 200 through Ok. Any result not listed falls to 500.
            switch (await recoveryManager.CompleteReset(code, request.NewPin))
            {
                case PinResetResults.Success:
                    return Ok(new EmptyResponse());
                case PinResetResults.InvalidCode:
                    return Ok(new ErrorResponse(401, "The response code is not valid"));
                case PinResetResults.NoChallenge:
                    return Ok(new ErrorResponse(410, "The challenge is no longer valid, generate a new challenge and try again"));
                case PinResetResults.NotAvailable:
                    return Ok(new ErrorResponse(409, "Offline PIN reset is not available on this device"));
                default:
                    return Ok(new ErrorResponse(500, "The reset could not be completed"));
            }
        }
        #endregion

        /// <summary>
        /// Changes the pin for the authenticated user. Logged in user can ONLY change their own pin.
        /// Otherwise they could escalate permissions trivially.
        /// </summary>
        [HttpPost("/api/[controller]/changepin")]
        public async Task<ItemResponse> ChangeUserPin([FromBody] ChangePinRequest request)
        {
            // Only the caller's own PIN is changed, because the user id comes from ValidateUser
            // and not from the request body.
            var authenticatedUser = await this.ValidateUser();
            this.log.LogInformation("Authenticated user id {UserId}   name {Username}", authenticatedUser.UserId, authenticatedUser.Name);
            // The current PIN must match exactly before any change is made.
            if (authenticatedUser.Pin != request.CurrentPin)
            {
                throw new ArgumentException("Invalid pin");
            }
            // Only the length of the new PIN is checked here, and it must be exactly 4.
            if (string.IsNullOrEmpty(request.NewPin) || request.NewPin.Length != 4)
            {
                throw new ArgumentException("Invalid new pin length");
            }
            await storageManager.SetNewPin(authenticatedUser.UserId, request.NewPin);
            // A fresh token is returned after the change so the client can replace the one it
            // holds.
            return new ItemResponse(IssueRefreshedToken(authenticatedUser));
        }

        /// <summary>
        /// Changes the per-user web password for the authenticated user. Only usable when the user has the password login method.
        /// Logged in user can ONLY change their own password. Otherwise they could escalate permissions trivially.
        /// </summary>
        [HttpPost("/api/[controller]/changepassword")]
        public async Task<ItemResponse> ChangeUserPassword([FromBody] ChangePasswordRequest request)
        {
            var authenticatedUser = await this.ValidateUser();
            // Password changes are refused for users whose web sign-in method is not password.
            if (authenticatedUser.WebAuthMethod != WebAuthMethods.Password)
            {
                throw new ArgumentException("Web login method is not password");
            }
            if (!Common.PasswordHasher.Verify(request.CurrentPassword, authenticatedUser.PasswordHash))
            {
                throw new ArgumentException("Invalid password");
            }
            // The new password needs at least 8 characters, and only its hash is passed to
            // storage.
            if (string.IsNullOrEmpty(request.NewPassword) || request.NewPassword.Length < 8)
            {
                throw new ArgumentException("New password must be at least 8 characters");
            }
            await storageManager.SetNewPassword(authenticatedUser.UserId, Common.PasswordHasher.Hash(request.NewPassword));
            return new ItemResponse(IssueRefreshedToken(authenticatedUser));
        }

        /// <summary>
        /// After a PIN / password change, issues a fresh token for the calling session.
        /// </summary>
        private LoginResponse IssueRefreshedToken(User authenticatedUser)
        {
            // The refreshed response holds the token, its expiry and the sign-in method, without
            // the user details or permission list that the sign-in responses include.
            var t = jwtManager.Authenticate(authenticatedUser.UserId);
            return new LoginResponse
            {
                Token = t.Token,
                TokenExpires = t.TokenExpires,
                TokenExpiresSec = (int)(t.TokenExpires - DateTime.UtcNow).TotalSeconds,
                AuthMethod = authenticatedUser.WebAuthMethod.ToString().ToUpper()
            };
        }

        #region VNC administration
        /// <summary>
        /// Returns the current VNC password.
        /// </summary>
        [HttpGet("/api/[controller]/vncpassword")]
        public async Task<ItemResponse> GetVncPassword()
        {
            var user = await this.ValidateUser();
            // Reading the VNC password requires the system settings permission.
            if (!user.HasPermission(UserPermissions.ChangeSystemSettings))
            {
                throw new UnauthorizedAccessException();
            }
            return new ItemResponse(storageManager.VncPassword);
        }

        /// <summary>
        /// Generates and returns a new VNC password.
        /// </summary>
        [HttpPost("/api/[controller]/vncpassword/regenerate")]
        public async Task<ItemResponse> RegenerateVncPassword()
        {
            var user = await this.ValidateUser();
            if (!user.HasPermission(UserPermissions.ChangeSystemSettings))
            {
                throw new UnauthorizedAccessException();
            }
            // The newly generated password is returned directly in the response.
            return new ItemResponse(storageManager.GenerateNewVncPassword());
        }
        #endregion
    }
}
