/*
 * Records one register reading received from a PCB: its id, the register address and value as raw
 * byte arrays, and when it was received.
 */
using System;

namespace Logic.ProductionToProductMapper.Cordonel
{
    public class RegisterHisory
    {
        /// <param name="date">DateTimeOffset when values was receive.</param>
        public RegisterHisory(string pcbId, byte[] address, byte[] value, DateTimeOffset date)
        {
            PcbId = pcbId;
            // The arrays are kept by reference, so changes the caller makes to them later show up
            // in this record.
            Address = address;
            Value = value;
            Date = date;
        }

        public string PcbId { get; set; }
        public byte[] Address { get; set; }
        public byte[] Value { get; set; }
        public DateTimeOffset Date { get; set; }
    }
}
