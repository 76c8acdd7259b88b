/*
 * Channel layout of a pixel: a single dimmer, RGB or RGBW.
 */
namespace JalneTec.RalriTia.BusinessObject;

public enum PixelTypes
{
    Dimmer = 0,
    RGB = 1,
    RGBW = 2
}
