// Device monitoring: a monitored attribute is judged against its stored snapshot or thresholds (019 AttributeSnapshot).
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Services;
using JalneTec.RalriTia.WebModel;

public class AttributeSnapshotTests
{
    /// <summary>
    /// Each device has one bank, at index 0, with the given voltage.
    /// </summary>
    private static DeviceDetailsModel Device(string firmware, float bankVoltage) => new()
    {
        FirmwareVersion = firmware,
        ElectricalDetails = new ElectricalDetailsModel { Banks = [new ElectricalBankModel { VoltageV = bankVoltage }] },
    };

    [Fact]
    public void Firmware_snapshot_taken_then_changed_firmware_drifts()
    {
        // The firmware kind is captured with an empty key. The same firmware evaluates as Healthy
        // and a different one as Drifted.
        var snapshot = AttributeSnapshot.Capture(MonitoredAttributeKinds.FirmwareVersion, "", Device("1.2", 12))!;
        Assert.Equal(MonitoredAttributeStatuses.Healthy, AttributeSnapshot.Evaluate(MonitoredAttributeKinds.FirmwareVersion, "", snapshot, Device("1.2", 12)).Status);
        Assert.Equal(MonitoredAttributeStatuses.Drifted, AttributeSnapshot.Evaluate(MonitoredAttributeKinds.FirmwareVersion, "", snapshot, Device("1.3", 12)).Status);
    }

    [Fact]
    public void Bank_voltage_outside_thresholds_is_out_of_range_and_a_missing_bank_is_missing()
    {
        // The thresholds are JSON with min and max; 10.5 is below min 11, so the result is
        // OutOfRange.
        Assert.Equal(MonitoredAttributeStatuses.OutOfRange, AttributeSnapshot.Evaluate(MonitoredAttributeKinds.ElectricalRange, "bank:0", "{\"min\":11,\"max\":13}", Device("1", 10.5f)).Status);
        // bank:3 points past the single bank at index 0, so the result is Missing even though 12
        // would pass min 11.
        Assert.Equal(MonitoredAttributeStatuses.Missing, AttributeSnapshot.Evaluate(MonitoredAttributeKinds.ElectricalRange, "bank:3", "{\"min\":11}", Device("1", 12)).Status);
    }
}
