/*
 * Checks that the XPlaneCommands members are numbered 0 to 2302 in field order, and that their
 * names and numbers convert both ways. Checks that grouped commands can be found by adding an
 * index to a base number, and how a number outside the range behaves. Also checks that
 * DataRefs.Instance gives the same object each time.
 */
using System;
using System.Reflection;
using Xunit;

namespace XPlaneConnect.Tests
{
    public class XPlaneCommandsTests
    {
        [Fact]
        public void MembersInDeclarationOrderNumberFromZeroWithoutGapsAndMapBothWays()
        {
            // The loop takes the reflection order of these fields as the expected numbering, so
            // field i must hold value i.
            FieldInfo[] fields = typeof(XPlaneCommands).GetFields(BindingFlags.Public | BindingFlags.Static);

            Assert.Equal(2303, fields.Length);
            for (int i = 0; i < fields.Length; i++)
            {
                var command = (XPlaneCommands)fields[i].GetValue(null)!;
                Assert.Equal(i, (int)command);
                Assert.Equal(command, Enum.Parse<XPlaneCommands>(fields[i].Name));
                Assert.Equal(fields[i].Name, ((XPlaneCommands)i).ToString());
            }
        }

        [Fact]
        public void OffsetRulesFromTheCommentsDeriveMembersFromAnIndex()
        {
            Assert.Equal(XPlaneCommands.OperationLoadSituation3, (XPlaneCommands)(23 + 3));
            Assert.Equal(XPlaneCommands.MagnetosMagnetosDown3, (XPlaneCommands)(109 + 3));
            Assert.Equal(XPlaneCommands.EnginesThrottleUp2, (XPlaneCommands)(221 + 2));
            Assert.Equal(XPlaneCommands.TransponderTransponderDigit7, (XPlaneCommands)(1222 + 7));
            Assert.Equal(XPlaneCommands.TransponderTransponderCLR, (XPlaneCommands)(1222 + 8));
            // 'C' - 'A' is 2, so FMSKeyC must be 1553.
            Assert.Equal(XPlaneCommands.FMSKeyC, (XPlaneCommands)(1551 + ('C' - 'A')));
            Assert.Equal(XPlaneCommands.FMSKeyZ, (XPlaneCommands)(1551 + ('Z' - 'A')));
            // Numbered units sit 79 apart, so unit 3 is 158 past unit 1.
            Assert.Equal(XPlaneCommands.GPSG1000n3Popup, XPlaneCommands.GPSG1000n1Popup + 79 * (3 - 1));
            Assert.Equal(XPlaneCommands.GPSG1000n2Softkey12, XPlaneCommands.GPSG1000n1Softkey12 + 79 * (2 - 1));
        }

        [Fact]
        public void NumberOutsideTheRangeIsNoCommandAndDefaultIsNoneNone()
        {
            var outside = (XPlaneCommands)2303;

            Assert.False(Enum.IsDefined(outside));
            // A value with no member prints as its plain number.
            Assert.Equal("2303", outside.ToString());
            // default is 0, so NoneNone must be the member with value 0.
            Assert.Equal(XPlaneCommands.NoneNone, default(XPlaneCommands));
        }
    }

    public class DataRefsTests
    {
        [Fact]
        public void InstanceIsOneSharedObject()
        {
            Assert.Same(DataRefs.Instance, DataRefs.Instance);
        }
    }
}
