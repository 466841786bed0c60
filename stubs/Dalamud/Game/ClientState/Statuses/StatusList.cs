// Stand-in for Dalamud's status list: a fixed number of slots, an empty one holding status id 0.
// Enumeration skips the empty slots.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dalamud.Game.ClientState.Statuses
{
    public class StatusList : IEnumerable<Status>
    {
        private readonly Status[] slots = Enumerable.Range(0, 30).Select(_ => new Status()).ToArray();

        public int Length => slots.Length;

        public Status? this[int index]
        {
            get => index >= 0 && index < slots.Length ? slots[index] : null;
            set => slots[index] = value ?? new Status();
        }

        public IEnumerator<Status> GetEnumerator()
        {
            return slots.Where(status => status.StatusId != 0).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
