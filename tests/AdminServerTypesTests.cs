/*
 * Checks through reflection that the admin link's three enumerations keep their expected numeric
 * codes, and that every event type carries a non-empty Description label. DeclaredValues supplies
 * the raw codes; the request test compares them unsorted, while the callback test sorts them
 * first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Melledor.StreamingServer.Comms.WCF.Tests
{
    public class AdminServerTypesTests
    {
        private static int[] DeclaredValues(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(field => (int)field.GetValue(null)).ToArray();
        }

        [Fact]
        public void EventTypesShowTheirDescriptionLabels()
        {
            // A member without a DescriptionAttribute yields null, which fails the Assert.All
            // check instead of throwing.
            Func<TriggeredEventTypes, string> label = type => typeof(TriggeredEventTypes).GetField(type.ToString())
                .GetCustomAttribute<DescriptionAttribute>()?.Description;
            Assert.Equal("Movement", label(TriggeredEventTypes.VMD));
            Assert.Equal("GPIO", label(TriggeredEventTypes.IO));
            Assert.Equal("Encoder connect", label(TriggeredEventTypes.EncoderConnect));
            Assert.All(Enum.GetValues(typeof(TriggeredEventTypes)).Cast<TriggeredEventTypes>(),
                type => Assert.False(string.IsNullOrEmpty(label(type))));

            Assert.False(Enum.IsDefined(typeof(TriggeredEventTypes), 0));
            Assert.Equal(-1, (int)TriggeredEventTypes.Unknown);
            // The encoder codes sit below Unknown, so they stay outside the positive range checked
            // next.
            Assert.Equal(new[] { -4, -3, -2 },
                new[] { TriggeredEventTypes.EncoderConnectDisconnect, TriggeredEventTypes.EncoderConnect,
                    TriggeredEventTypes.EncoderDisconnect }.Select(type => (int)type));
            // Only positive codes are compared, so Unknown and the encoder codes are excluded
            // here, and 0 is ruled out above.
            Assert.Equal(Enumerable.Range(1, 17), DeclaredValues(typeof(TriggeredEventTypes)).Where(value => value > 0));
        }

        [Fact]
        public void CallbackCodesRunFrom1To26()
        {
            Assert.Equal(Enumerable.Range(1, 26), DeclaredValues(typeof(enCallbackMessageTypes)).OrderBy(value => value));
            Assert.False(Enum.IsDefined(typeof(enCallbackMessageTypes), 0));
        }

        [Fact]
        public void RequestCodesFollowDeclarationOrder()
        {
            // An unsorted comparison requires codes 1 to 73 in field order, with no gaps or
            // duplicates.
            Assert.Equal(Enumerable.Range(1, 73), DeclaredValues(typeof(enMessageTypes)));
            Assert.Equal(2, (int)enMessageTypes.getStatusData);
            Assert.Equal(66, (int)enMessageTypes.getProtocolVersion);
            Assert.Equal(73, (int)enMessageTypes.clearRevokedEncoder);
        }
    }
}
