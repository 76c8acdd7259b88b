/*
 * Wi-Fi security modes: open, WPA pre-shared key, WPA3 SAE or enterprise.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum WifiSecurity
{
    Open = 0,
    WpaPsk = 1,
    Wpa3Sae = 2,
    Enterprise = 3
}
