/*
 * Checks that the identity lookups turn a poll reply's ESTA code, OEM code and firmware word into
 * maker, model and version names, and what they give for codes they lack.
 */
using Haukcode.ArtNetIdentity;

namespace JalneTec.RalriTia.Tests.ArtNetIdentity;

public class ArtNetIdentityTests
{
    [Fact]
    public void Names_maker_model_and_firmware_from_poll_reply_codes()
    {
        Assert.Equal("Electronic Theatre Controls, Inc.", Manufacturer.FromEstaCode(0x6574).CompanyName);
        Assert.Equal("Dmx-Hub", DeviceModel.FromEstaAndOem(0x414C, 0x0000).ProductName);
        Assert.Equal("3.1", FirmwareVersionDecoder.GetFirmwareVersion(27243, 0, 0x0301));
    }

    [Fact]
    public void Unknown_codes_give_unknown_names_and_no_firmware()
    {
        Assert.Equal("Unknown", Manufacturer.FromEstaCode(0x7FF0).CompanyName);
        // An ESTA code that is known as a maker still has no model under OEM 0.
        Assert.Equal("Unknown", DeviceModel.FromEstaAndOem(0x6574, 0x0000).ProductName);
        Assert.Null(FirmwareVersionDecoder.GetFirmwareVersion(0x6574, 0, 0x0301));
    }
}
