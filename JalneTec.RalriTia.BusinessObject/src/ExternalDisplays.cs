/*
 * External display choices: None or one ST7789 240×135 panel.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum ExternalDisplays
{
    None = 0,
    ST7789_240x135 = 1
}
