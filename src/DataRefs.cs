/*
 * Provides one shared DataRefs instance that exposes its revision date and build number as
 * read-only properties.
 */
using System;

namespace XPlaneConnect
{
    public sealed partial class DataRefs
    {
        public static readonly DataRefs Instance = new DataRefs();

        DateTime revDate;
        int revBuild;

        /// <summary>
        /// These properties have no setters, so only code inside this partial class can change the
        /// values.
        /// </summary>
        public DateTime RevDate { get { return revDate; } }
        public int RevBuild { get { return revBuild; } }
    }
}
