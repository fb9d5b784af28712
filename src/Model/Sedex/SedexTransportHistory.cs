/*
 * Plain property bag for one transport history entry: status code and text, message identifiers,
 * type and class, sender and recipient ids, and timestamps.
 */
using System;

namespace SOSTAT.Entities.Model.Sedex
{
    public class SedexTransportHistory
    {
        public int Id { get; set; }
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// EventDate and MessageDate are kept as strings, unlike Timestamp, so no date format is
        /// parsed or enforced here.
        /// </summary>
        public string EventDate { get; set; }
        public string MessageDate { get; set; }
        public int StatusCode { get; set; }
        public string StatusInfo { get; set; }
        
        public string ProcessId { get; set; }
        public string MessageId { get; set; }
        public int MessageType { get; set; }
        public int MessageClass { get; set; }

        public string SenderId { get; set; }
        public string RecpientId { get; set; }
    }
}
