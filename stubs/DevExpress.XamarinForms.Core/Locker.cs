// Stand-in for DevExpress.XamarinForms.Core's Locker: the re-entrancy guard the Android wrappers run their actions through (empty here; nothing runs).
using System;

namespace DevExpress.XamarinForms.Core
{
    public class Locker
    {
        public void DoLockedAction(Action action) { }
        public void DoLockedActionIfNotLocked(Action action) { }
        public void DoIfNotLocked(Action action) { }
    }
}
