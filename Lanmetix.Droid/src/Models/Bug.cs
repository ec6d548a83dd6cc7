/*
 * Field-only record of a reported bug: its type, its description, the class and function where it
 * arose, and audit fields.
 */
using System;

namespace Lanmetix.Droid.Models
{
    public class Bug
    {
        public int bugId;
        public string bugType;
        public string bugDescription;
        public string className;
        public string functionName;
        public int createdBy;
        public DateTime createdDate;
        public int updatedBy;
        public DateTime updatedDate;
        public bool isActive;
    }
}
