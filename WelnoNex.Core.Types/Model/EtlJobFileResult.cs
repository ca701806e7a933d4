/*
 * Outcome for one processed file: a fault flag and error text, per-name counts of items created,
 * updated and deactivated, and a separate fault flag and error for moving the file.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class EtlJobFileResult
    {
        public string FileName { get; set; }
        public bool Faulted { get; set; }
        public string Error { get; set; }
        public List<NameAndCount> ItemsCreated { get; set; }
        public List<NameAndCount> ItemsUpdated { get; set; }
        public List<NameAndCount> ItemsDeactivated { get; set; }
        public bool FileMoveFaulted { get; set; }
        public string FileMoveError { get; set; }
    }
}
