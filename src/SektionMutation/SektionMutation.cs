/*
 * Plain data holder made only of auto-properties, with no database row behind it; unassigned ints
 * read as zero, SozialleistungstraegerId as null and MutDat as DateTime.MinValue.
 */
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;
using System;

namespace SOSTAT.Entities.SektionMutation
{
    public class SektionMutation
    {
        public int ShDossierId { get; set; }
        public int Version { get; set; }
        public int Dossiernummer { get; set; }
        public string Sektion { get; set; }
        public int UserId { get; set; }
        public int? SozialleistungstraegerId { get; set; }
        public DateTime MutDat { get; set; }
        public string Username { get; set; }
    }
}
