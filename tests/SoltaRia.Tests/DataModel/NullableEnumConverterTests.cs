/*
 * Checks NullableEnumConverter on TransferTransportType, which reads members by their EnumMember
 * value or their name, for both the plain enum and its nullable form.
 */
using System;
using DataModel.JsonConverters;
using DataModel.Responses.Transfer;
using Newtonsoft.Json;
using Xunit;

namespace SoltaRia.Tests.DataModel
{
    public class NullableEnumConverterTests
    {
        private static readonly NullableEnumConverter _converter = new NullableEnumConverter();

        [Fact]
        public void ReadsMemberByEnumMemberValueOrName()
        {
            Assert.Equal(TransferTransportType.Taxi, JsonConvert.DeserializeObject<TransferTransportType>("\"taxi\"", _converter));
            Assert.Equal(TransferTransportType.Duty, JsonConvert.DeserializeObject<TransferTransportType?>("\"Duty\"", _converter));
        }

        [Fact]
        public void UnknownValueIsNullForNullableAndThrowsOtherwise()
        {
            Assert.Null(JsonConvert.DeserializeObject<TransferTransportType?>("\"bus\"", _converter));
            // A number that names no member also gives null for the nullable target, while an
            // unknown string for the plain enum throws NotSupportedException.
            Assert.Null(JsonConvert.DeserializeObject<TransferTransportType?>("7", _converter));
            Assert.Throws<NotSupportedException>(() => JsonConvert.DeserializeObject<TransferTransportType>("\"bus\"", _converter));
        }
    }
}
