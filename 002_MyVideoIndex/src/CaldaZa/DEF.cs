/*
 * Holds plain settable values: an integer id, text fields, four boolean flags and an optional
 * date; the partial class lets other declarations add members.
 */
using System;

namespace CaldaZa
{
    public partial class SystemLicense
    {
        public int LicenseId { get; set; }
        public string email { get; set; }
        public string ClientCode { get; set; }
        public bool PPYN { get; set; }
        public bool LDActiveYN { get; set; }
        public string SysVersionNumber { get; set; }
        public string SysType { get; set; }
        public DateTime? LicenseValidUntil { get; set; }
        public bool IsTrial { get; set; }
        public bool CheckEmailValidatedYN { get; set; }
    }
}
