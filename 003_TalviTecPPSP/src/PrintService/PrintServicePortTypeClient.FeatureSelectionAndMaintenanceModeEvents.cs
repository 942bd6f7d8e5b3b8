/*
 * Keeps the subscriber lists for 23 asynchronous-completion events of the service client. Each
 * event is backed by one private delegate field and has explicit add and remove accessors. Every
 * accessor changes only its own field: it reads a snapshot, builds a new multicast delegate from
 * it with Delegate.Combine or Delegate.Remove, and publishes that result with
 * Interlocked.CompareExchange, retrying whenever another thread changed the field in between.
 * Subscribing and unsubscribing therefore never take a lock, and no two events share state.
 * Nothing in these members invokes the delegates; they only maintain the lists kept in the fields.
 */
namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : global::System.ServiceModel.ClientBase<global::TalviTec.PPSP.PrintService.PrintServicePortType>, global::TalviTec.PPSP.PrintService.PrintServicePortType
    {
        /// <summary>
        /// Subscriber list for printFontListCompleted. It is null while no handler is attached and
        /// is written only through the compare-exchange loops in the event's accessors, so every
        /// change goes through that coordination.
        /// </summary>
        private global::System.EventHandler<printFontListCompletedEventArgs> printFontListCompletedField;
        
        /// <summary>
        /// Backing list for getSelectedCategoryCompleted; it starts null and is replaced, never
        /// mutated, on each add or remove, because delegates are immutable.
        /// </summary>
        private global::System.EventHandler<getSelectedCategoryCompletedEventArgs> getSelectedCategoryCompletedField;
        
        /// <summary>
        /// Holds the handlers of setSelectedCategoryCompleted. It is separate from the getter's
        /// field, so traffic on one never forces a retry on the other.
        /// </summary>
        private global::System.EventHandler<setSelectedCategoryCompletedEventArgs> setSelectedCategoryCompletedField;
        
        /// <summary>
        /// Multicast delegate for getFeatureSelectionCompleted; null means no subscribers.
        /// </summary>
        private global::System.EventHandler<getFeatureSelectionCompletedEventArgs> getFeatureSelectionCompletedField;
        
        /// <summary>
        /// Backing list for setFeatureSelectionCompleted, updated only by its own accessors.
        /// </summary>
        private global::System.EventHandler<setFeatureSelectionCompletedEventArgs> setFeatureSelectionCompletedField;
        
        /// <summary>
        /// Handlers of getFeatureCategoryCompleted, in the order they were added.
        /// </summary>
        private global::System.EventHandler<getFeatureCategoryCompletedEventArgs> getFeatureCategoryCompletedField;

        /// <summary>
        /// Subscriber list for copyFeatureCategoryCompleted; null until the first handler is added.
        /// </summary>
        private global::System.EventHandler<copyFeatureCategoryCompletedEventArgs> copyFeatureCategoryCompletedField;
        
        /// <summary>
        /// Backing delegate for editFeatureCategoryCompleted, swapped as a whole reference on every
        /// change.
        /// </summary>
        private global::System.EventHandler<editFeatureCategoryCompletedEventArgs> editFeatureCategoryCompletedField;
        
        /// <summary>
        /// Handlers of deleteFeatureCategoryCompleted; returns to null when the last one is
        /// removed.
        /// </summary>
        private global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs> deleteFeatureCategoryCompletedField;
        
        /// <summary>
        /// Subscriber list for getMessageSettingListCompleted.
        /// </summary>
        private global::System.EventHandler<getMessageSettingListCompletedEventArgs> getMessageSettingListCompletedField;
        
        /// <summary>
        /// Backing list for setMessageSettingListCompleted, independent of the getter's field
        /// above.
        /// </summary>
        private global::System.EventHandler<setMessageSettingListCompletedEventArgs> setMessageSettingListCompletedField;
        
        /// <summary>
        /// Handlers of getIotTrcModeCompleted; null when empty.
        /// </summary>
        private global::System.EventHandler<getIotTrcModeCompletedEventArgs> getIotTrcModeCompletedField;

        /// <summary>
        /// Subscriber list for setIotTrcModeCompleted, changed only by compare-exchange.
        /// </summary>
        private global::System.EventHandler<setIotTrcModeCompletedEventArgs> setIotTrcModeCompletedField;

        /// <summary>
        /// Backing delegate for getShipCheckModeCompleted.
        /// </summary>
        private global::System.EventHandler<getShipCheckModeCompletedEventArgs> getShipCheckModeCompletedField;

        /// <summary>
        /// Handlers of setShipCheckModeCompleted, kept apart from the getter's list.
        /// </summary>
        private global::System.EventHandler<setShipCheckModeCompletedEventArgs> setShipCheckModeCompletedField;
        
        /// <summary>
        /// Subscriber list for getAdjustNumOfPrtCheckCompleted; null means nothing is attached.
        /// </summary>
        private global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs> getAdjustNumOfPrtCheckCompletedField;

        /// <summary>
        /// Backing list for setAdjustNumOfPrtCheckCompleted.
        /// </summary>
        private global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs> setAdjustNumOfPrtCheckCompletedField;
        
        /// <summary>
        /// Handlers of getDetectingDischargeCompleted, replaced whole on each change.
        /// </summary>
        private global::System.EventHandler<getDetectingDischargeCompletedEventArgs> getDetectingDischargeCompletedField;

        /// <summary>
        /// Subscriber list for setDetectingDischargeCompleted.
        /// </summary>
        private global::System.EventHandler<setDetectingDischargeCompletedEventArgs> setDetectingDischargeCompletedField;

        /// <summary>
        /// Backing delegate for CheckDBCSLeadByteExCompleted; it is the only field here whose name
        /// starts with a capital, matching its event.
        /// </summary>
        private global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs> CheckDBCSLeadByteExCompletedField;
        
        /// <summary>
        /// Handlers of getAddressBookItemListCompleted; null until subscribed.
        /// </summary>
        private global::System.EventHandler<getAddressBookItemListCompletedEventArgs> getAddressBookItemListCompletedField;

        /// <summary>
        /// Subscriber list for addMailAddressCompleted.
        /// </summary>
        private global::System.EventHandler<addMailAddressCompletedEventArgs> addMailAddressCompletedField;

        /// <summary>
        /// Backing list for editMailAddressCompleted, the last of the 23 fields.
        /// </summary>
        private global::System.EventHandler<editMailAddressCompletedEventArgs> editMailAddressCompletedField;

        /// <summary>
        /// Explicit accessors route every change to printFontListCompletedField through the
        /// lock-free loops below. The other 22 events in this class part repeat the same shape,
        /// with only the field and the argument type changed.
        /// </summary>
        public event global::System.EventHandler<printFontListCompletedEventArgs> printFontListCompleted
        {
            // Appends value to the end of the invocation list. Adding the same handler twice
            // leaves two entries, so it would run twice per raise. Adding null leaves the list
            // unchanged, because Combine returns the other operand when one is null.
            add
            {
                // Snapshot of the field taken at the start of this attempt. It is also the
                // expected value handed to CompareExchange, so the write only lands if the field
                // still holds exactly this reference. Inside the accessor this local shadows the
                // event's name.
                global::System.EventHandler<printFontListCompletedEventArgs> printFontListCompleted;
                // Candidate replacement list. It is rebuilt on every retry, because reusing a
                // stale candidate would drop whatever another thread added or removed in the
                // meantime.
                global::System.EventHandler<printFontListCompletedEventArgs> newprintFontListCompleted;
                // CompareExchange stores the candidate only if the field still equals the
                // snapshot, and it returns the value it found. The casts to object make the loop
                // test compare references rather than invocation lists. Example: the field holds A
                // and two threads add B and C together. Both snapshot A, and one publishes A+B.
                // The other's exchange returns A+B instead of A, so that thread loops, snapshots
                // A+B and publishes A+B+C, and neither handler is lost.
                do
                {
                    // Plain read of the shared field. Any reader already holding the old reference
                    // keeps seeing its old list after the field is replaced, since the delegate it
                    // holds never changes.
                    printFontListCompleted = this.printFontListCompletedField;
                    // Combine returns a new delegate and leaves the snapshot untouched, which is
                    // what makes a retry correct. With a null snapshot, as for the first
                    // subscriber, it returns value itself. The cast back is needed because Combine
                    // is typed as Delegate.
                    newprintFontListCompleted = (global::System.EventHandler<printFontListCompletedEventArgs>)global::System.Delegate.Combine(printFontListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.printFontListCompletedField, newprintFontListCompleted, printFontListCompleted) != (object)printFontListCompleted);
            }
            // Mirrors add but uses Delegate.Remove, which takes out the last occurrence of value's
            // invocation list. Example: A+B+A minus A gives A+B. Removing a handler that is not
            // present, or null, returns the snapshot itself, so the exchange rewrites the same
            // reference and the loop ends after one pass.
            remove
            {
                // Expected value for the exchange, as in add; it is read afresh on every pass.
                global::System.EventHandler<printFontListCompletedEventArgs> printFontListCompleted;
                // Result of the removal. It becomes null when the last handler is removed, which
                // returns the event to its no-subscriber state.
                global::System.EventHandler<printFontListCompletedEventArgs> newprintFontListCompleted;
                // Same compare-and-retry as in add. A concurrent add that lands between the read
                // and the exchange forces another pass, so the removal is applied to the list that
                // now includes the new handler instead of overwriting it.
                do
                {
                    printFontListCompleted = this.printFontListCompletedField;
                    // Delegate.Remove also accepts a null snapshot and returns null, so
                    // unsubscribing from an event that never had handlers leaves the field null
                    // and does not throw.
                    newprintFontListCompleted = (global::System.EventHandler<printFontListCompletedEventArgs>)global::System.Delegate.Remove(printFontListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.printFontListCompletedField, newprintFontListCompleted, printFontListCompleted) != (object)printFontListCompleted);
            }
        }

        /// <summary>
        /// Same accessor shape as printFontListCompleted, here over
        /// getSelectedCategoryCompletedField. Only handlers of type
        /// EventHandler&lt;getSelectedCategoryCompletedEventArgs&gt; can be attached.
        /// </summary>
        public event global::System.EventHandler<getSelectedCategoryCompletedEventArgs> getSelectedCategoryCompleted
        {
            // Loops until the field it read is still current when the combined list is written;
            // without contention that takes one pass.
            add
            {
                global::System.EventHandler<getSelectedCategoryCompletedEventArgs> getSelectedCategoryCompleted;
                global::System.EventHandler<getSelectedCategoryCompletedEventArgs> newgetSelectedCategoryCompleted;
                do
                {
                    // Each pass rereads the field, so a retry always combines with the newest list
                    // rather than the first one seen.
                    getSelectedCategoryCompleted = this.getSelectedCategoryCompletedField;
                    newgetSelectedCategoryCompleted = (global::System.EventHandler<getSelectedCategoryCompletedEventArgs>)global::System.Delegate.Combine(getSelectedCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getSelectedCategoryCompletedField, newgetSelectedCategoryCompleted, getSelectedCategoryCompleted) != (object)getSelectedCategoryCompleted);
            }
            // Takes out the most recently added occurrence of value. A handler counts as present
            // when an entry has the same target and method.
            remove
            {
                global::System.EventHandler<getSelectedCategoryCompletedEventArgs> getSelectedCategoryCompleted;
                global::System.EventHandler<getSelectedCategoryCompletedEventArgs> newgetSelectedCategoryCompleted;
                do
                {
                    getSelectedCategoryCompleted = this.getSelectedCategoryCompletedField;
                    // A null result here means the last subscriber has gone and the field is reset
                    // to its initial state.
                    newgetSelectedCategoryCompleted = (global::System.EventHandler<getSelectedCategoryCompletedEventArgs>)global::System.Delegate.Remove(getSelectedCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getSelectedCategoryCompletedField, newgetSelectedCategoryCompleted, getSelectedCategoryCompleted) != (object)getSelectedCategoryCompleted);
            }
        }

        /// <summary>
        /// Independent of getSelectedCategoryCompleted: each event has its own field, so
        /// subscribing to one never disturbs the other's loop.
        /// </summary>
        public event global::System.EventHandler<setSelectedCategoryCompletedEventArgs> setSelectedCategoryCompleted
        {
            // The new handler goes after every existing one, so if the list is invoked the
            // handlers run in subscription order.
            add
            {
                global::System.EventHandler<setSelectedCategoryCompletedEventArgs> setSelectedCategoryCompleted;
                global::System.EventHandler<setSelectedCategoryCompletedEventArgs> newsetSelectedCategoryCompleted;
                do
                {
                    setSelectedCategoryCompleted = this.setSelectedCategoryCompletedField;
                    // When value is itself a multicast delegate, all of its entries are appended
                    // in their own order.
                    newsetSelectedCategoryCompleted = (global::System.EventHandler<setSelectedCategoryCompletedEventArgs>)global::System.Delegate.Combine(setSelectedCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setSelectedCategoryCompletedField, newsetSelectedCategoryCompleted, setSelectedCategoryCompleted) != (object)setSelectedCategoryCompleted);
            }
            // A handler subscribed twice needs two removals before it is gone entirely.
            remove
            {
                global::System.EventHandler<setSelectedCategoryCompletedEventArgs> setSelectedCategoryCompleted;
                global::System.EventHandler<setSelectedCategoryCompletedEventArgs> newsetSelectedCategoryCompleted;
                do
                {
                    setSelectedCategoryCompleted = this.setSelectedCategoryCompletedField;
                    // Removing a multicast value only matches if its entries appear as a
                    // contiguous run. Example: A+C+B minus A+B finds no run A,B and returns the
                    // list unchanged.
                    newsetSelectedCategoryCompleted = (global::System.EventHandler<setSelectedCategoryCompletedEventArgs>)global::System.Delegate.Remove(setSelectedCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setSelectedCategoryCompletedField, newsetSelectedCategoryCompleted, setSelectedCategoryCompleted) != (object)setSelectedCategoryCompleted);
            }
        }

        /// <summary>
        /// Lock-free add and remove over getFeatureSelectionCompletedField, following the pattern
        /// explained at printFontListCompleted.
        /// </summary>
        public event global::System.EventHandler<getFeatureSelectionCompletedEventArgs> getFeatureSelectionCompleted
        {
            // Because no lock is taken, the accessor never blocks; under heavy contention it may
            // spin a few passes instead.
            add
            {
                global::System.EventHandler<getFeatureSelectionCompletedEventArgs> getFeatureSelectionCompleted;
                global::System.EventHandler<getFeatureSelectionCompletedEventArgs> newgetFeatureSelectionCompleted;
                do
                {
                    getFeatureSelectionCompleted = this.getFeatureSelectionCompletedField;
                    // Both operands share the delegate type, so the cast from Combine's result
                    // cannot fail.
                    newgetFeatureSelectionCompleted = (global::System.EventHandler<getFeatureSelectionCompletedEventArgs>)global::System.Delegate.Combine(getFeatureSelectionCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getFeatureSelectionCompletedField, newgetFeatureSelectionCompleted, getFeatureSelectionCompleted) != (object)getFeatureSelectionCompleted);
            }
            // Ends once the exchange confirms that no other change slipped in after the read.
            remove
            {
                global::System.EventHandler<getFeatureSelectionCompletedEventArgs> getFeatureSelectionCompleted;
                global::System.EventHandler<getFeatureSelectionCompletedEventArgs> newgetFeatureSelectionCompleted;
                do
                {
                    getFeatureSelectionCompleted = this.getFeatureSelectionCompletedField;
                    // An absent handler leaves the list unchanged, and the loop still exits
                    // because the field holds the same reference.
                    newgetFeatureSelectionCompleted = (global::System.EventHandler<getFeatureSelectionCompletedEventArgs>)global::System.Delegate.Remove(getFeatureSelectionCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getFeatureSelectionCompletedField, newgetFeatureSelectionCompleted, getFeatureSelectionCompleted) != (object)getFeatureSelectionCompleted);
            }
        }

        /// <summary>
        /// Counterpart list to getFeatureSelectionCompleted, kept in its own field.
        /// </summary>
        public event global::System.EventHandler<setFeatureSelectionCompletedEventArgs> setFeatureSelectionCompleted
        {
            // Subscribes by publishing a new combined list. Until the exchange succeeds, the old
            // list stays in place for everyone else.
            add
            {
                global::System.EventHandler<setFeatureSelectionCompletedEventArgs> setFeatureSelectionCompleted;
                global::System.EventHandler<setFeatureSelectionCompletedEventArgs> newsetFeatureSelectionCompleted;
                do
                {
                    // The snapshot must be taken inside the loop; reading it once outside would
                    // make every retry compare against a stale value and never finish.
                    setFeatureSelectionCompleted = this.setFeatureSelectionCompletedField;
                    newsetFeatureSelectionCompleted = (global::System.EventHandler<setFeatureSelectionCompletedEventArgs>)global::System.Delegate.Combine(setFeatureSelectionCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setFeatureSelectionCompletedField, newsetFeatureSelectionCompleted, setFeatureSelectionCompleted) != (object)setFeatureSelectionCompleted);
            }
            // Unsubscribes using the same snapshot, compute and exchange sequence as add.
            remove
            {
                global::System.EventHandler<setFeatureSelectionCompletedEventArgs> setFeatureSelectionCompleted;
                global::System.EventHandler<setFeatureSelectionCompletedEventArgs> newsetFeatureSelectionCompleted;
                do
                {
                    setFeatureSelectionCompleted = this.setFeatureSelectionCompletedField;
                    // If the value removed was the only entry, the result is null rather than an
                    // empty delegate.
                    newsetFeatureSelectionCompleted = (global::System.EventHandler<setFeatureSelectionCompletedEventArgs>)global::System.Delegate.Remove(setFeatureSelectionCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setFeatureSelectionCompletedField, newsetFeatureSelectionCompleted, setFeatureSelectionCompleted) != (object)setFeatureSelectionCompleted);
            }
        }

        /// <summary>
        /// Subscriber management for getFeatureCategoryCompleted, sharing nothing with the other
        /// feature-category events below.
        /// </summary>
        public event global::System.EventHandler<getFeatureCategoryCompletedEventArgs> getFeatureCategoryCompleted
        {
            // Attaching the very first handler turns the null field into value itself, with no
            // wrapper.
            add
            {
                global::System.EventHandler<getFeatureCategoryCompletedEventArgs> getFeatureCategoryCompleted;
                global::System.EventHandler<getFeatureCategoryCompletedEventArgs> newgetFeatureCategoryCompleted;
                do
                {
                    getFeatureCategoryCompleted = this.getFeatureCategoryCompletedField;
                    // Combine with both operands null yields null, so adding null to an empty
                    // event keeps it empty.
                    newgetFeatureCategoryCompleted = (global::System.EventHandler<getFeatureCategoryCompletedEventArgs>)global::System.Delegate.Combine(getFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getFeatureCategoryCompletedField, newgetFeatureCategoryCompleted, getFeatureCategoryCompleted) != (object)getFeatureCategoryCompleted);
            }
            // Removal uses reference-checked exchange, so two concurrent removals of different
            // handlers both take effect.
            remove
            {
                global::System.EventHandler<getFeatureCategoryCompletedEventArgs> getFeatureCategoryCompleted;
                global::System.EventHandler<getFeatureCategoryCompletedEventArgs> newgetFeatureCategoryCompleted;
                do
                {
                    getFeatureCategoryCompleted = this.getFeatureCategoryCompletedField;
                    // The typed cast restores the event's handler type after the untyped Remove
                    // call.
                    newgetFeatureCategoryCompleted = (global::System.EventHandler<getFeatureCategoryCompletedEventArgs>)global::System.Delegate.Remove(getFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getFeatureCategoryCompletedField, newgetFeatureCategoryCompleted, getFeatureCategoryCompleted) != (object)getFeatureCategoryCompleted);
            }
        }

        /// <summary>
        /// Same pattern, over copyFeatureCategoryCompletedField.
        /// </summary>
        public event global::System.EventHandler<copyFeatureCategoryCompletedEventArgs> copyFeatureCategoryCompleted
        {
            // A failed exchange discards the candidate list built in that pass and starts again
            // from the current field.
            add
            {
                global::System.EventHandler<copyFeatureCategoryCompletedEventArgs> copyFeatureCategoryCompleted;
                global::System.EventHandler<copyFeatureCategoryCompletedEventArgs> newcopyFeatureCategoryCompleted;
                do
                {
                    copyFeatureCategoryCompleted = this.copyFeatureCategoryCompletedField;
                    // The snapshot delegate is never modified here, so other readers holding it
                    // are unaffected.
                    newcopyFeatureCategoryCompleted = (global::System.EventHandler<copyFeatureCategoryCompletedEventArgs>)global::System.Delegate.Combine(copyFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.copyFeatureCategoryCompletedField, newcopyFeatureCategoryCompleted, copyFeatureCategoryCompleted) != (object)copyFeatureCategoryCompleted);
            }
            // If the same handler was added twice, this removes only the later copy.
            remove
            {
                global::System.EventHandler<copyFeatureCategoryCompletedEventArgs> copyFeatureCategoryCompleted;
                global::System.EventHandler<copyFeatureCategoryCompletedEventArgs> newcopyFeatureCategoryCompleted;
                do
                {
                    copyFeatureCategoryCompleted = this.copyFeatureCategoryCompletedField;
                    // Removing from a list of one entry returns null.
                    newcopyFeatureCategoryCompleted = (global::System.EventHandler<copyFeatureCategoryCompletedEventArgs>)global::System.Delegate.Remove(copyFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.copyFeatureCategoryCompletedField, newcopyFeatureCategoryCompleted, copyFeatureCategoryCompleted) != (object)copyFeatureCategoryCompleted);
            }
        }

        /// <summary>
        /// Event for edit completions, with its own backing field and identical accessor logic.
        /// </summary>
        public event global::System.EventHandler<editFeatureCategoryCompletedEventArgs> editFeatureCategoryCompleted
        {
            // Duplicates are allowed, so adding a handler twice means it would be called twice on
            // each raise.
            add
            {
                global::System.EventHandler<editFeatureCategoryCompletedEventArgs> editFeatureCategoryCompleted;
                global::System.EventHandler<editFeatureCategoryCompletedEventArgs> neweditFeatureCategoryCompleted;
                do
                {
                    editFeatureCategoryCompleted = this.editFeatureCategoryCompletedField;
                    // A retry recombines from scratch, so the handler appears exactly once per
                    // successful add.
                    neweditFeatureCategoryCompleted = (global::System.EventHandler<editFeatureCategoryCompletedEventArgs>)global::System.Delegate.Combine(editFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.editFeatureCategoryCompletedField, neweditFeatureCategoryCompleted, editFeatureCategoryCompleted) != (object)editFeatureCategoryCompleted);
            }
            // Removal leaves earlier occurrences of value in place and drops only the last one.
            remove
            {
                global::System.EventHandler<editFeatureCategoryCompletedEventArgs> editFeatureCategoryCompleted;
                global::System.EventHandler<editFeatureCategoryCompletedEventArgs> neweditFeatureCategoryCompleted;
                do
                {
                    editFeatureCategoryCompleted = this.editFeatureCategoryCompletedField;
                    // When value is not in the list, the snapshot comes back unchanged.
                    neweditFeatureCategoryCompleted = (global::System.EventHandler<editFeatureCategoryCompletedEventArgs>)global::System.Delegate.Remove(editFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.editFeatureCategoryCompletedField, neweditFeatureCategoryCompleted, editFeatureCategoryCompleted) != (object)editFeatureCategoryCompleted);
            }
        }

        /// <summary>
        /// Accessors for deleteFeatureCategoryCompleted follow the same compare-exchange scheme.
        /// </summary>
        public event global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs> deleteFeatureCategoryCompleted
        {
            // Completes in one pass unless another thread changes this same field between the read
            // and the exchange.
            add
            {
                global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs> deleteFeatureCategoryCompleted;
                global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs> newdeleteFeatureCategoryCompleted;
                do
                {
                    deleteFeatureCategoryCompleted = this.deleteFeatureCategoryCompletedField;
                    // First subscriber: Combine(null, value) returns value.
                    newdeleteFeatureCategoryCompleted = (global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs>)global::System.Delegate.Combine(deleteFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.deleteFeatureCategoryCompletedField, newdeleteFeatureCategoryCompleted, deleteFeatureCategoryCompleted) != (object)deleteFeatureCategoryCompleted);
            }
            // Unsubscribing a handler that was never added is not an error and leaves the field
            // untouched.
            remove
            {
                global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs> deleteFeatureCategoryCompleted;
                global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs> newdeleteFeatureCategoryCompleted;
                do
                {
                    deleteFeatureCategoryCompleted = this.deleteFeatureCategoryCompletedField;
                    // An empty result is represented by null.
                    newdeleteFeatureCategoryCompleted = (global::System.EventHandler<deleteFeatureCategoryCompletedEventArgs>)global::System.Delegate.Remove(deleteFeatureCategoryCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.deleteFeatureCategoryCompletedField, newdeleteFeatureCategoryCompleted, deleteFeatureCategoryCompleted) != (object)deleteFeatureCategoryCompleted);
            }
        }

        /// <summary>
        /// Lock-free subscription for getMessageSettingListCompleted.
        /// </summary>
        public event global::System.EventHandler<getMessageSettingListCompletedEventArgs> getMessageSettingListCompleted
        {
            // Appends value after any existing handlers.
            add
            {
                global::System.EventHandler<getMessageSettingListCompletedEventArgs> getMessageSettingListCompleted;
                global::System.EventHandler<getMessageSettingListCompletedEventArgs> newgetMessageSettingListCompleted;
                do
                {
                    getMessageSettingListCompleted = this.getMessageSettingListCompletedField;
                    // The cast is needed because Delegate.Combine returns the base Delegate type.
                    newgetMessageSettingListCompleted = (global::System.EventHandler<getMessageSettingListCompletedEventArgs>)global::System.Delegate.Combine(getMessageSettingListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getMessageSettingListCompletedField, newgetMessageSettingListCompleted, getMessageSettingListCompleted) != (object)getMessageSettingListCompleted);
            }
            // Removal restarts from a fresh read whenever the exchange reports a different
            // reference.
            remove
            {
                global::System.EventHandler<getMessageSettingListCompletedEventArgs> getMessageSettingListCompleted;
                global::System.EventHandler<getMessageSettingListCompletedEventArgs> newgetMessageSettingListCompleted;
                do
                {
                    getMessageSettingListCompleted = this.getMessageSettingListCompletedField;
                    // Drops the last matching occurrence, or nothing if none matches.
                    newgetMessageSettingListCompleted = (global::System.EventHandler<getMessageSettingListCompletedEventArgs>)global::System.Delegate.Remove(getMessageSettingListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getMessageSettingListCompletedField, newgetMessageSettingListCompleted, getMessageSettingListCompleted) != (object)getMessageSettingListCompleted);
            }
        }

        /// <summary>
        /// Setter counterpart of getMessageSettingListCompleted, stored separately.
        /// </summary>
        public event global::System.EventHandler<setMessageSettingListCompletedEventArgs> setMessageSettingListCompleted
        {
            // A concurrent remove on this field forces a retry, so the add is applied to the
            // updated list.
            add
            {
                global::System.EventHandler<setMessageSettingListCompletedEventArgs> setMessageSettingListCompleted;
                global::System.EventHandler<setMessageSettingListCompletedEventArgs> newsetMessageSettingListCompleted;
                do
                {
                    setMessageSettingListCompleted = this.setMessageSettingListCompletedField;
                    // When value is null, the snapshot itself is returned and the exchange simply
                    // confirms it.
                    newsetMessageSettingListCompleted = (global::System.EventHandler<setMessageSettingListCompletedEventArgs>)global::System.Delegate.Combine(setMessageSettingListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setMessageSettingListCompletedField, newsetMessageSettingListCompleted, setMessageSettingListCompleted) != (object)setMessageSettingListCompleted);
            }
            // Same snapshot, compute and exchange loop as every other remove accessor in this
            // class part.
            remove
            {
                global::System.EventHandler<setMessageSettingListCompletedEventArgs> setMessageSettingListCompleted;
                global::System.EventHandler<setMessageSettingListCompletedEventArgs> newsetMessageSettingListCompleted;
                do
                {
                    setMessageSettingListCompleted = this.setMessageSettingListCompletedField;
                    // A null result returns the event to having no subscribers.
                    newsetMessageSettingListCompleted = (global::System.EventHandler<setMessageSettingListCompletedEventArgs>)global::System.Delegate.Remove(setMessageSettingListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setMessageSettingListCompletedField, newsetMessageSettingListCompleted, setMessageSettingListCompleted) != (object)setMessageSettingListCompleted);
            }
        }

        /// <summary>
        /// Subscriber handling for getIotTrcModeCompleted, over its own field.
        /// </summary>
        public event global::System.EventHandler<getIotTrcModeCompletedEventArgs> getIotTrcModeCompleted
        {
            // Publishes a new list only after confirming the field is unchanged since it was read.
            add
            {
                global::System.EventHandler<getIotTrcModeCompletedEventArgs> getIotTrcModeCompleted;
                global::System.EventHandler<getIotTrcModeCompletedEventArgs> newgetIotTrcModeCompleted;
                do
                {
                    getIotTrcModeCompleted = this.getIotTrcModeCompletedField;
                    // The new delegate holds the snapshot's entries followed by value's.
                    newgetIotTrcModeCompleted = (global::System.EventHandler<getIotTrcModeCompletedEventArgs>)global::System.Delegate.Combine(getIotTrcModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getIotTrcModeCompletedField, newgetIotTrcModeCompleted, getIotTrcModeCompleted) != (object)getIotTrcModeCompleted);
            }
            // A removal racing an add on the same field is retried, never lost.
            remove
            {
                global::System.EventHandler<getIotTrcModeCompletedEventArgs> getIotTrcModeCompleted;
                global::System.EventHandler<getIotTrcModeCompletedEventArgs> newgetIotTrcModeCompleted;
                do
                {
                    getIotTrcModeCompleted = this.getIotTrcModeCompletedField;
                    // Missing or null value leaves the list as it was.
                    newgetIotTrcModeCompleted = (global::System.EventHandler<getIotTrcModeCompletedEventArgs>)global::System.Delegate.Remove(getIotTrcModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getIotTrcModeCompletedField, newgetIotTrcModeCompleted, getIotTrcModeCompleted) != (object)getIotTrcModeCompleted);
            }
        }

        /// <summary>
        /// Setter counterpart of getIotTrcModeCompleted, independent of it.
        /// </summary>
        public event global::System.EventHandler<setIotTrcModeCompletedEventArgs> setIotTrcModeCompleted
        {
            // No lock is taken; the loop is the only coordination between threads touching this
            // field.
            add
            {
                global::System.EventHandler<setIotTrcModeCompletedEventArgs> setIotTrcModeCompleted;
                global::System.EventHandler<setIotTrcModeCompletedEventArgs> newsetIotTrcModeCompleted;
                do
                {
                    setIotTrcModeCompleted = this.setIotTrcModeCompletedField;
                    // Appending to a null snapshot yields value unchanged.
                    newsetIotTrcModeCompleted = (global::System.EventHandler<setIotTrcModeCompletedEventArgs>)global::System.Delegate.Combine(setIotTrcModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setIotTrcModeCompletedField, newsetIotTrcModeCompleted, setIotTrcModeCompleted) != (object)setIotTrcModeCompleted);
            }
            // Each unsubscribe removes at most one occurrence of value's entries.
            remove
            {
                global::System.EventHandler<setIotTrcModeCompletedEventArgs> setIotTrcModeCompleted;
                global::System.EventHandler<setIotTrcModeCompletedEventArgs> newsetIotTrcModeCompleted;
                do
                {
                    setIotTrcModeCompleted = this.setIotTrcModeCompletedField;
                    // If that occurrence was the last entry, the field becomes null.
                    newsetIotTrcModeCompleted = (global::System.EventHandler<setIotTrcModeCompletedEventArgs>)global::System.Delegate.Remove(setIotTrcModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setIotTrcModeCompletedField, newsetIotTrcModeCompleted, setIotTrcModeCompleted) != (object)setIotTrcModeCompleted);
            }
        }

        /// <summary>
        /// Accessors for getShipCheckModeCompleted with the same lock-free scheme.
        /// </summary>
        public event global::System.EventHandler<getShipCheckModeCompletedEventArgs> getShipCheckModeCompleted
        {
            // Two simultaneous adds both end up in the list, one after the other, in whichever
            // order their exchanges succeed.
            add
            {
                global::System.EventHandler<getShipCheckModeCompletedEventArgs> getShipCheckModeCompleted;
                global::System.EventHandler<getShipCheckModeCompletedEventArgs> newgetShipCheckModeCompleted;
                do
                {
                    getShipCheckModeCompleted = this.getShipCheckModeCompletedField;
                    // Combine builds a new list and never alters the snapshot.
                    newgetShipCheckModeCompleted = (global::System.EventHandler<getShipCheckModeCompletedEventArgs>)global::System.Delegate.Combine(getShipCheckModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getShipCheckModeCompletedField, newgetShipCheckModeCompleted, getShipCheckModeCompleted) != (object)getShipCheckModeCompleted);
            }
            // Unsubscribes without blocking; contention only causes extra passes.
            remove
            {
                global::System.EventHandler<getShipCheckModeCompletedEventArgs> getShipCheckModeCompleted;
                global::System.EventHandler<getShipCheckModeCompletedEventArgs> newgetShipCheckModeCompleted;
                do
                {
                    getShipCheckModeCompleted = this.getShipCheckModeCompletedField;
                    // Returns the snapshot unchanged when nothing matches.
                    newgetShipCheckModeCompleted = (global::System.EventHandler<getShipCheckModeCompletedEventArgs>)global::System.Delegate.Remove(getShipCheckModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getShipCheckModeCompletedField, newgetShipCheckModeCompleted, getShipCheckModeCompleted) != (object)getShipCheckModeCompleted);
            }
        }

        /// <summary>
        /// Setter counterpart of getShipCheckModeCompleted, kept in a separate field.
        /// </summary>
        public event global::System.EventHandler<setShipCheckModeCompletedEventArgs> setShipCheckModeCompleted
        {
            // Subscribes by compare-and-retry; the loop ends only when the exchange sees the
            // snapshot it was given.
            add
            {
                global::System.EventHandler<setShipCheckModeCompletedEventArgs> setShipCheckModeCompleted;
                global::System.EventHandler<setShipCheckModeCompletedEventArgs> newsetShipCheckModeCompleted;
                do
                {
                    setShipCheckModeCompleted = this.setShipCheckModeCompletedField;
                    // For a first subscriber the result is value itself.
                    newsetShipCheckModeCompleted = (global::System.EventHandler<setShipCheckModeCompletedEventArgs>)global::System.Delegate.Combine(setShipCheckModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setShipCheckModeCompletedField, newsetShipCheckModeCompleted, setShipCheckModeCompleted) != (object)setShipCheckModeCompleted);
            }
            // Removes the latest matching entry.
            remove
            {
                global::System.EventHandler<setShipCheckModeCompletedEventArgs> setShipCheckModeCompleted;
                global::System.EventHandler<setShipCheckModeCompletedEventArgs> newsetShipCheckModeCompleted;
                do
                {
                    setShipCheckModeCompleted = this.setShipCheckModeCompletedField;
                    // Null result means no handlers remain.
                    newsetShipCheckModeCompleted = (global::System.EventHandler<setShipCheckModeCompletedEventArgs>)global::System.Delegate.Remove(setShipCheckModeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setShipCheckModeCompletedField, newsetShipCheckModeCompleted, setShipCheckModeCompleted) != (object)setShipCheckModeCompleted);
            }
        }

        /// <summary>
        /// Same accessor pattern over getAdjustNumOfPrtCheckCompletedField.
        /// </summary>
        public event global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs> getAdjustNumOfPrtCheckCompleted
        {
            // Duplicate subscriptions are kept as separate entries.
            add
            {
                global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs> getAdjustNumOfPrtCheckCompleted;
                global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs> newgetAdjustNumOfPrtCheckCompleted;
                do
                {
                    getAdjustNumOfPrtCheckCompleted = this.getAdjustNumOfPrtCheckCompletedField;
                    // A multicast value contributes all of its entries, in order.
                    newgetAdjustNumOfPrtCheckCompleted = (global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs>)global::System.Delegate.Combine(getAdjustNumOfPrtCheckCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getAdjustNumOfPrtCheckCompletedField, newgetAdjustNumOfPrtCheckCompleted, getAdjustNumOfPrtCheckCompleted) != (object)getAdjustNumOfPrtCheckCompleted);
            }
            // A duplicate handler must be removed once for each time it was added.
            remove
            {
                global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs> getAdjustNumOfPrtCheckCompleted;
                global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs> newgetAdjustNumOfPrtCheckCompleted;
                do
                {
                    getAdjustNumOfPrtCheckCompleted = this.getAdjustNumOfPrtCheckCompletedField;
                    // A non-contiguous multicast value is not found and leaves the list as it was.
                    newgetAdjustNumOfPrtCheckCompleted = (global::System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs>)global::System.Delegate.Remove(getAdjustNumOfPrtCheckCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getAdjustNumOfPrtCheckCompletedField, newgetAdjustNumOfPrtCheckCompleted, getAdjustNumOfPrtCheckCompleted) != (object)getAdjustNumOfPrtCheckCompleted);
            }
        }

        /// <summary>
        /// Setter counterpart of getAdjustNumOfPrtCheckCompleted, with its own backing field.
        /// </summary>
        public event global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs> setAdjustNumOfPrtCheckCompleted
        {
            // Completes in one pass when there is no contention on this field.
            add
            {
                global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs> setAdjustNumOfPrtCheckCompleted;
                global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs> newsetAdjustNumOfPrtCheckCompleted;
                do
                {
                    setAdjustNumOfPrtCheckCompleted = this.setAdjustNumOfPrtCheckCompletedField;
                    // Typed cast back from Delegate; both operands already share this type.
                    newsetAdjustNumOfPrtCheckCompleted = (global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs>)global::System.Delegate.Combine(setAdjustNumOfPrtCheckCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setAdjustNumOfPrtCheckCompletedField, newsetAdjustNumOfPrtCheckCompleted, setAdjustNumOfPrtCheckCompleted) != (object)setAdjustNumOfPrtCheckCompleted);
            }
            // Uses the same reference-compared exchange as add.
            remove
            {
                global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs> setAdjustNumOfPrtCheckCompleted;
                global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs> newsetAdjustNumOfPrtCheckCompleted;
                do
                {
                    setAdjustNumOfPrtCheckCompleted = this.setAdjustNumOfPrtCheckCompletedField;
                    // Removing the only handler returns null.
                    newsetAdjustNumOfPrtCheckCompleted = (global::System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs>)global::System.Delegate.Remove(setAdjustNumOfPrtCheckCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setAdjustNumOfPrtCheckCompletedField, newsetAdjustNumOfPrtCheckCompleted, setAdjustNumOfPrtCheckCompleted) != (object)setAdjustNumOfPrtCheckCompleted);
            }
        }

        /// <summary>
        /// Lock-free subscription for getDetectingDischargeCompleted.
        /// </summary>
        public event global::System.EventHandler<getDetectingDischargeCompletedEventArgs> getDetectingDischargeCompleted
        {
            // A retry happens only when this specific field changed between the read and the
            // exchange.
            add
            {
                global::System.EventHandler<getDetectingDischargeCompletedEventArgs> getDetectingDischargeCompleted;
                global::System.EventHandler<getDetectingDischargeCompletedEventArgs> newgetDetectingDischargeCompleted;
                do
                {
                    getDetectingDischargeCompleted = this.getDetectingDischargeCompletedField;
                    // Combine(null, null) gives null, so adding null to an empty event keeps the
                    // field null.
                    newgetDetectingDischargeCompleted = (global::System.EventHandler<getDetectingDischargeCompletedEventArgs>)global::System.Delegate.Combine(getDetectingDischargeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getDetectingDischargeCompletedField, newgetDetectingDischargeCompleted, getDetectingDischargeCompleted) != (object)getDetectingDischargeCompleted);
            }
            // Unsubscribing an unknown handler rewrites the same reference and exits.
            remove
            {
                global::System.EventHandler<getDetectingDischargeCompletedEventArgs> getDetectingDischargeCompleted;
                global::System.EventHandler<getDetectingDischargeCompletedEventArgs> newgetDetectingDischargeCompleted;
                do
                {
                    getDetectingDischargeCompleted = this.getDetectingDischargeCompletedField;
                    // Drops the last occurrence of value, if any.
                    newgetDetectingDischargeCompleted = (global::System.EventHandler<getDetectingDischargeCompletedEventArgs>)global::System.Delegate.Remove(getDetectingDischargeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getDetectingDischargeCompletedField, newgetDetectingDischargeCompleted, getDetectingDischargeCompleted) != (object)getDetectingDischargeCompleted);
            }
        }

        /// <summary>
        /// Setter counterpart of getDetectingDischargeCompleted.
        /// </summary>
        public event global::System.EventHandler<setDetectingDischargeCompletedEventArgs> setDetectingDischargeCompleted
        {
            // Appends value after existing handlers, retrying on contention.
            add
            {
                global::System.EventHandler<setDetectingDischargeCompletedEventArgs> setDetectingDischargeCompleted;
                global::System.EventHandler<setDetectingDischargeCompletedEventArgs> newsetDetectingDischargeCompleted;
                do
                {
                    setDetectingDischargeCompleted = this.setDetectingDischargeCompletedField;
                    // The snapshot is left intact for any thread still holding it.
                    newsetDetectingDischargeCompleted = (global::System.EventHandler<setDetectingDischargeCompletedEventArgs>)global::System.Delegate.Combine(setDetectingDischargeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setDetectingDischargeCompletedField, newsetDetectingDischargeCompleted, setDetectingDischargeCompleted) != (object)setDetectingDischargeCompleted);
            }
            // Same remove loop as the other events.
            remove
            {
                global::System.EventHandler<setDetectingDischargeCompletedEventArgs> setDetectingDischargeCompleted;
                global::System.EventHandler<setDetectingDischargeCompletedEventArgs> newsetDetectingDischargeCompleted;
                do
                {
                    setDetectingDischargeCompleted = this.setDetectingDischargeCompletedField;
                    // The list becomes null after its final handler is removed.
                    newsetDetectingDischargeCompleted = (global::System.EventHandler<setDetectingDischargeCompletedEventArgs>)global::System.Delegate.Remove(setDetectingDischargeCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.setDetectingDischargeCompletedField, newsetDetectingDischargeCompleted, setDetectingDischargeCompleted) != (object)setDetectingDischargeCompleted);
            }
        }

        /// <summary>
        /// Accessors for CheckDBCSLeadByteExCompleted follow the shared pattern; only the field and
        /// argument type differ.
        /// </summary>
        public event global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs> CheckDBCSLeadByteExCompleted
        {
            // Subscribes without taking a lock.
            add
            {
                global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs> CheckDBCSLeadByteExCompleted;
                global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs> newCheckDBCSLeadByteExCompleted;
                do
                {
                    CheckDBCSLeadByteExCompleted = this.CheckDBCSLeadByteExCompletedField;
                    // For a first subscriber, this yields value itself.
                    newCheckDBCSLeadByteExCompleted = (global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs>)global::System.Delegate.Combine(CheckDBCSLeadByteExCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.CheckDBCSLeadByteExCompletedField, newCheckDBCSLeadByteExCompleted, CheckDBCSLeadByteExCompleted) != (object)CheckDBCSLeadByteExCompleted);
            }
            // Absent handlers are ignored, and the loop exits after one pass.
            remove
            {
                global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs> CheckDBCSLeadByteExCompleted;
                global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs> newCheckDBCSLeadByteExCompleted;
                do
                {
                    CheckDBCSLeadByteExCompleted = this.CheckDBCSLeadByteExCompletedField;
                    // Removes only the most recent matching occurrence.
                    newCheckDBCSLeadByteExCompleted = (global::System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs>)global::System.Delegate.Remove(CheckDBCSLeadByteExCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.CheckDBCSLeadByteExCompletedField, newCheckDBCSLeadByteExCompleted, CheckDBCSLeadByteExCompleted) != (object)CheckDBCSLeadByteExCompleted);
            }
        }

        /// <summary>
        /// Subscriber list management for getAddressBookItemListCompleted.
        /// </summary>
        public event global::System.EventHandler<getAddressBookItemListCompletedEventArgs> getAddressBookItemListCompleted
        {
            // Concurrent adds are serialized by the exchange, so none is lost.
            add
            {
                global::System.EventHandler<getAddressBookItemListCompletedEventArgs> getAddressBookItemListCompleted;
                global::System.EventHandler<getAddressBookItemListCompletedEventArgs> newgetAddressBookItemListCompleted;
                do
                {
                    getAddressBookItemListCompleted = this.getAddressBookItemListCompletedField;
                    // Builds the candidate from the freshly read snapshot.
                    newgetAddressBookItemListCompleted = (global::System.EventHandler<getAddressBookItemListCompletedEventArgs>)global::System.Delegate.Combine(getAddressBookItemListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getAddressBookItemListCompletedField, newgetAddressBookItemListCompleted, getAddressBookItemListCompleted) != (object)getAddressBookItemListCompleted);
            }
            // A racing add forces a retry, so the removal applies to the updated list.
            remove
            {
                global::System.EventHandler<getAddressBookItemListCompletedEventArgs> getAddressBookItemListCompleted;
                global::System.EventHandler<getAddressBookItemListCompletedEventArgs> newgetAddressBookItemListCompleted;
                do
                {
                    getAddressBookItemListCompleted = this.getAddressBookItemListCompletedField;
                    // Null when no handlers remain.
                    newgetAddressBookItemListCompleted = (global::System.EventHandler<getAddressBookItemListCompletedEventArgs>)global::System.Delegate.Remove(getAddressBookItemListCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.getAddressBookItemListCompletedField, newgetAddressBookItemListCompleted, getAddressBookItemListCompleted) != (object)getAddressBookItemListCompleted);
            }
        }

        /// <summary>
        /// Accessors for addMailAddressCompleted, over a field separate from the edit event's.
        /// </summary>
        public event global::System.EventHandler<addMailAddressCompletedEventArgs> addMailAddressCompleted
        {
            // Duplicates become separate entries, each of which would run if the list is invoked.
            add
            {
                global::System.EventHandler<addMailAddressCompletedEventArgs> addMailAddressCompleted;
                global::System.EventHandler<addMailAddressCompletedEventArgs> newaddMailAddressCompleted;
                do
                {
                    addMailAddressCompleted = this.addMailAddressCompletedField;
                    // Combining null with value returns value.
                    newaddMailAddressCompleted = (global::System.EventHandler<addMailAddressCompletedEventArgs>)global::System.Delegate.Combine(addMailAddressCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.addMailAddressCompletedField, newaddMailAddressCompleted, addMailAddressCompleted) != (object)addMailAddressCompleted);
            }
            // A duplicate needs two removals before it is gone completely.
            remove
            {
                global::System.EventHandler<addMailAddressCompletedEventArgs> addMailAddressCompleted;
                global::System.EventHandler<addMailAddressCompletedEventArgs> newaddMailAddressCompleted;
                do
                {
                    addMailAddressCompleted = this.addMailAddressCompletedField;
                    // Returns the snapshot unchanged when value is not found.
                    newaddMailAddressCompleted = (global::System.EventHandler<addMailAddressCompletedEventArgs>)global::System.Delegate.Remove(addMailAddressCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.addMailAddressCompletedField, newaddMailAddressCompleted, addMailAddressCompleted) != (object)addMailAddressCompleted);
            }
        }

        /// <summary>
        /// Last event in this class part; its accessors repeat the same lock-free compare-exchange
        /// scheme over editMailAddressCompletedField.
        /// </summary>
        public event global::System.EventHandler<editMailAddressCompletedEventArgs> editMailAddressCompleted
        {
            // The loop ends once the exchange finds the snapshot still in place.
            add
            {
                global::System.EventHandler<editMailAddressCompletedEventArgs> editMailAddressCompleted;
                global::System.EventHandler<editMailAddressCompletedEventArgs> neweditMailAddressCompleted;
                do
                {
                    editMailAddressCompleted = this.editMailAddressCompletedField;
                    // The new list is the snapshot's entries followed by value's.
                    neweditMailAddressCompleted = (global::System.EventHandler<editMailAddressCompletedEventArgs>)global::System.Delegate.Combine(editMailAddressCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.editMailAddressCompletedField, neweditMailAddressCompleted, editMailAddressCompleted) != (object)editMailAddressCompleted);
            }
            // Removal is independent of addMailAddressCompleted, since each event has its own
            // field.
            remove
            {
                global::System.EventHandler<editMailAddressCompletedEventArgs> editMailAddressCompleted;
                global::System.EventHandler<editMailAddressCompletedEventArgs> neweditMailAddressCompleted;
                do
                {
                    editMailAddressCompleted = this.editMailAddressCompletedField;
                    // Removing the last handler sets the field back to null.
                    neweditMailAddressCompleted = (global::System.EventHandler<editMailAddressCompletedEventArgs>)global::System.Delegate.Remove(editMailAddressCompleted, value);
                }
                while ((object)global::System.Threading.Interlocked.CompareExchange(ref this.editMailAddressCompletedField, neweditMailAddressCompleted, editMailAddressCompleted) != (object)editMailAddressCompleted);
            }
        }
    }
}
