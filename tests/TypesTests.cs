/*
 * Round-trips a LayerData and a Machine through TJSONProtocol, including nested structs, maps,
 * lists and a set. It checks that assigned fields survive and unassigned ones stay unset in the
 * copy. RoundTrip writes the bare struct, with no message envelope, into a memory stream and reads
 * a fresh T back from those bytes. The test then compares the ToString text of original and copy,
 * compares collections directly, and checks selected __isset flags.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PELVEBEX;
using PELVEBEX.ControlFiles;
using PELVEBEX.LaserSystem;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

namespace Backend.Tests
{
    public class TypesTests
    {
        /// <summary>
        /// The new() constraint lets RoundTrip create the empty copy it reads into.
        /// </summary>
        static T RoundTrip<T>(T value) where T : TBase, new()
        {
            var output = new MemoryStream();
            var writer = new TJSONProtocol(new TStreamTransport(new MemoryStream(), output));
            value.Write(writer);
            // The flush puts the written bytes in output before ToArray hands them to the reader.
            writer.Transport.Flush();
            var copy = new T();
            copy.Read(new TJSONProtocol(new TStreamTransport(new MemoryStream(output.ToArray()), new MemoryStream())));
            return copy;
        }

        [Fact]
        public void StructsCrossTheWire_SetFieldsKeptAndUnsetOnesLeftUnset()
        {
            // Some fields are assigned 0 or false, their types' defaults. A bare literal 0
            // converts to any enum type without a cast, as used in Colors and as the
            // EstimatedJobDuration key.
            var layer = new LayerData
            {
                UniqueId = 7,
                ControlFileSettings = new ControlFileSettings(),
                OriginalArtworkSize = new Rectangle { WidthInches = 12.5, Center = new Offset2D() },
                Colors = new Dictionary<PenColor, ColorUsage> { [(PenColor)1] = (ColorUsage)2, [(PenColor)3] = 0 },
                Fiducials = new List<Fiducial> { new Fiducial(), new Fiducial() },
                SvgPreviewUrl = "preview.svg",
                LastJobDurationSeconds = 0,
                MinimumJobDuration = new Dictionary<PenColor, EstimationResult> { [(PenColor)2] = new EstimationResult() },
                EstimatedJobDuration = new Dictionary<PenColor, DetailedEstimationResult> { [0] = new DetailedEstimationResult() },
                Layers = new List<int> { 3, 1, 2 },
            };
            var layerCopy = RoundTrip(layer);
            Assert.Equal(layer.ToString(), layerCopy.ToString());
            Assert.Equal(layer.Colors, layerCopy.Colors);
            Assert.Equal(2, layerCopy.Fiducials.Count);
            // Only the keys are compared for maps whose values are structs.
            Assert.Equal(layer.MinimumJobDuration.Keys, layerCopy.MinimumJobDuration.Keys);
            Assert.Equal(layer.EstimatedJobDuration.Keys, layerCopy.EstimatedJobDuration.Keys);
            Assert.Equal(layer.Layers, layerCopy.Layers);
            // Fields never assigned above must read back with their __isset flag false.
            Assert.False(layerCopy.__isset.layerSettings || layerCopy.__isset.workInProgress || layerCopy.__isset.controlFileId);
            // The same holds inside a nested struct, where only WidthInches and Center were
            // assigned.
            Assert.False(layerCopy.OriginalArtworkSize.__isset.heightInches);

            var machine = new PELVEBEX.LaserSystem.Machine
            {
                Lasers = new Dictionary<LaserPort, Laser> { [(LaserPort)1] = new Laser() },
                Model = (Model)4,
                LaserPosition = new Position { XInches = 1.5, RRadians = 0 },
                HasMovableZTable = false,
                PositionRange = new MachinePositionRange { XInches = new Range() },
                SerialNumber = "VLS-1",
                Alarms = new THashSet<Alarm> { (Alarm)2, (Alarm)5 },
                Settings = new MachineSettings { ZSpeedFraction = 0.5, EnclosureColor = (EnclosureColor)1 },
                Interlocks = new Dictionary<Interlock, InterlockSense> { [(Interlock)1] = (InterlockSense)2 },
                AutomationInputPinStates = new List<bool> { true, false },
                ZFlags = new Dictionary<MotorFlag, bool> { [(MotorFlag)3] = true },
                FirmwareVersions = new List<FirmwareVersion> { new FirmwareVersion() },
                AutomationSettings = new PELVEBEX.Automation.AutomationSettings(),
                DoorActuatorStatus = new DoorActuatorStatus { Position = 40, IsMoving = true, ExecuteStatus = (DoorActuatorExecuteStatus)1 },
                MaximumPossibleLasers = new Dictionary<LaserType, int> { [(LaserType)1] = 2 },
                PossiblePowerDensityOptics = new List<PowerDensityOptics> { (PowerDensityOptics)1 },
                RotaryHomingOffsetSteps = -120,
            };
            var machineCopy = RoundTrip(machine);
            Assert.Equal(machine.ToString(), machineCopy.ToString());
            Assert.Equal(machine.Lasers.Keys, machineCopy.Lasers.Keys);
            // THashSet enumeration order is not guaranteed, so both sides are sorted before
            // comparing.
            Assert.Equal(machine.Alarms.OrderBy(a => a), machineCopy.Alarms.OrderBy(a => a));
            Assert.Equal(machine.Interlocks, machineCopy.Interlocks);
            Assert.Equal(machine.AutomationInputPinStates, machineCopy.AutomationInputPinStates);
            Assert.Equal(machine.ZFlags, machineCopy.ZFlags);
            // One FirmwareVersion went in, so exactly one must come out.
            Assert.Single(machineCopy.FirmwareVersions);
            Assert.Equal(machine.MaximumPossibleLasers, machineCopy.MaximumPossibleLasers);
            Assert.Equal(machine.PossiblePowerDensityOptics, machineCopy.PossiblePowerDensityOptics);
            // Unassigned Machine fields, and YInches inside the nested Position, must stay unset.
            Assert.False(machineCopy.__isset.xyAxisState || machineCopy.__isset.carriageCameraPosition || machineCopy.__isset.fixture);
            Assert.False(machineCopy.LaserPosition.__isset.yInches);
        }
    }
}
