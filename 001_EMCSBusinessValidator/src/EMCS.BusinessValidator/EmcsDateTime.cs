/*
 * Supplies the current time for validation, always in UTC rather than local time.
 */
using System;

namespace EMCS.BusinessValidator
{
    public static class EmcsDateTime
    {
        public static DateTime Now => DateTime.UtcNow;
    }
}
