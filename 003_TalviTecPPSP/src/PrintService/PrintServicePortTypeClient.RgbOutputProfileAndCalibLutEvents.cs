/*
 * Gives the service client twenty-three events, each stored in its own private delegate field,
 * with custom add and remove accessors that change that field without a lock. Every accessor runs
 * the same loop. It reads the current handler list, builds a new immutable delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange only if
 * the field still holds the list it read, retrying otherwise. Because delegates never change after
 * creation, code that reads a field once always sees a complete list. Concurrent subscribers on
 * different threads cannot overwrite each other's changes. No code in this file invokes the stored
 * delegates.
 */
namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {

        /// <summary>
        /// Stores the subscribers of getRGBInputProfileListCompleted and is null while there are
        /// none. It is written only by the CompareExchange loops in that event's accessors, and
        /// each write swaps in a whole new delegate.
        /// </summary>
        private System.EventHandler<getRGBInputProfileListCompletedEventArgs> getRGBInputProfileListCompletedHandler;

        /// <summary>
        /// Like every handler field in this class, it holds an immutable multicast delegate, so
        /// adding or removing a subscriber replaces the reference rather than changing the object
        /// it points to.
        /// </summary>
        private System.EventHandler<importRGBInputProfileCompletedEventArgs> importRGBInputProfileCompletedHandler;

        private System.EventHandler<deleteRGBInputProfileCompletedEventArgs> deleteRGBInputProfileCompletedHandler;

        private System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> getRGBInputProfileAttributeCompletedHandler;

        private System.EventHandler<updateRGBInputProfileCompletedEventArgs> updateRGBInputProfileCompletedHandler;

        private System.EventHandler<getRGBInputPropertiesCompletedEventArgs> getRGBInputPropertiesCompletedHandler;

        private System.EventHandler<getOutputProfileListCompletedEventArgs> getOutputProfileListCompletedHandler;

        private System.EventHandler<deleteOutputProfileCompletedEventArgs> deleteOutputProfileCompletedHandler;

        private System.EventHandler<getOutputProfileAttributeCompletedEventArgs> getOutputProfileAttributeCompletedHandler;

        private System.EventHandler<updateOutputProfileCompletedEventArgs> updateOutputProfileCompletedHandler;

        private System.EventHandler<getOutputPropertiesCompletedEventArgs> getOutputPropertiesCompletedHandler;

        private System.EventHandler<importOutputICCProfileCompletedEventArgs> importOutputICCProfileCompletedHandler;

        private System.EventHandler<getOutputProfCreationParamCompletedEventArgs> getOutputProfCreationParamCompletedHandler;

        private System.EventHandler<getCreationSettingInfoCompletedEventArgs> getCreationSettingInfoCompletedHandler;

        private System.EventHandler<getOutputProfilePathCompletedEventArgs> getOutputProfilePathCompletedHandler;

        private System.EventHandler<exportOutputProfileCompletedEventArgs> exportOutputProfileCompletedHandler;

        private System.EventHandler<printOutputProfileChartCompletedEventArgs> printOutputProfileChartCompletedHandler;

        private System.EventHandler<getCalibFileListCompletedEventArgs> getCalibFileListCompletedHandler;

        private System.EventHandler<getUICalibLutInfoCompletedEventArgs> getUICalibLutInfoCompletedHandler;

        private System.EventHandler<getCalibInitDataCompletedEventArgs> getCalibInitDataCompletedHandler;

        private System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> calcUICalibLutPreCheckCompletedHandler;

        private System.EventHandler<calibStartCalcCompletedEventArgs> calibStartCalcCompletedHandler;

        private System.EventHandler<calibSaveLutFileCompletedEventArgs> calibSaveLutFileCompletedHandler;

        /// <summary>
        /// Callers use += and -= to run the add and remove blocks below in place of the default
        /// field-like accessors. Handlers run in the order they were added when the stored delegate
        /// is invoked.
        /// </summary>
        public event System.EventHandler<getRGBInputProfileListCompletedEventArgs> getRGBInputProfileListCompleted
        {
            // Adding uses a retry loop rather than a lock, so no subscriber ever blocks. A thread
            // goes round again only when another accessor has published a change in between.
            add
            {
                // This first read may be stale without harm. If the field has moved on,
                // CompareExchange returns the newer value and the next pass builds on it.
                System.EventHandler<getRGBInputProfileListCompletedEventArgs> inEventHandler = this.getRGBInputProfileListCompletedHandler;
                // Holds the snapshot that each pass builds from, which CompareExchange must still
                // find in the field for the write to go through.
                System.EventHandler<getRGBInputProfileListCompletedEventArgs> outEventHandler;
                // Example: with the list [A], threads adding B and C both read [A]. B's exchange
                // wins and stores [A,B]. C's exchange finds [A,B] instead of [A] and stores
                // nothing, then retries and stores [A,B,C], so neither subscription is lost.
                do
                {
                    // Each pass starts from the value the previous CompareExchange returned, so a
                    // failed pass costs one rebuild and nothing else.
                    outEventHandler = inEventHandler;
                    // Delegate.Combine returns value itself when the snapshot is null, and returns
                    // the snapshot unchanged when value is null. The first subscriber therefore
                    // becomes the whole list, and subscribing null writes nothing new.
                    System.EventHandler<getRGBInputProfileListCompletedEventArgs> newEventHandler = ((System.EventHandler<getRGBInputProfileListCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // CompareExchange writes newEventHandler only when the field still references
                    // outEventHandler, and always returns what the field held before the call. The
                    // loop ends when that returned value is the snapshot, which means the write
                    // happened.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRGBInputProfileListCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            // Removal uses the same loop, so an add and a remove racing on this field are applied
            // one after the other rather than one undoing the other.
            remove
            {
                // Reading the list without a lock is enough, because delegate objects never change
                // after creation and only the field reference is ever replaced.
                System.EventHandler<getRGBInputProfileListCompletedEventArgs> inEventHandler = this.getRGBInputProfileListCompletedHandler;
                System.EventHandler<getRGBInputProfileListCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Delegate.Remove takes out the last occurrence of value and returns null once
                    // no handlers remain, so removing the only subscriber resets the field to its
                    // empty state.
                    System.EventHandler<getRGBInputProfileListCompletedEventArgs> newEventHandler = ((System.EventHandler<getRGBInputProfileListCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // If value was never subscribed, Remove returns the snapshot itself. The
                    // exchange then writes the same reference back and the loop exits after one
                    // pass with nothing changed.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRGBInputProfileListCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Subscribing the same handler twice stores it twice, so it is called twice per invocation
        /// and needs two unsubscriptions to disappear.
        /// </summary>
        public event System.EventHandler<importRGBInputProfileCompletedEventArgs> importRGBInputProfileCompleted
        {
            // The loop body is identical to the other add accessors; only the field and handler
            // type differ, so a change to one pattern should be mirrored in all of them.
            add
            {
                System.EventHandler<importRGBInputProfileCompletedEventArgs> inEventHandler = this.importRGBInputProfileCompletedHandler;
                System.EventHandler<importRGBInputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    // The casts to object in the loop condition make it test reference identity,
                    // which is what CompareExchange compared. The delegate == operator compares
                    // invocation lists, so a different object holding the same handlers would look
                    // equal and end the loop without the new list having been stored.
                    outEventHandler = inEventHandler;
                    // When value is itself a multicast delegate, Combine appends all of its
                    // handlers in their own order. For example, [A] plus (B+C) gives [A,B,C].
                    System.EventHandler<importRGBInputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<importRGBInputProfileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.importRGBInputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            // Unsubscribing a handler that was added twice takes out only one copy per call, so
            // the other copy keeps running.
            remove
            {
                System.EventHandler<importRGBInputProfileCompletedEventArgs> inEventHandler = this.importRGBInputProfileCompletedHandler;
                System.EventHandler<importRGBInputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Remove matches by delegate equality, not by instance. Unsubscribing with a
                    // fresh delegate built from the same method and target therefore removes the
                    // one added earlier.
                    System.EventHandler<importRGBInputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<importRGBInputProfileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Example: with [A,B,A], removing A drops the final entry and leaves [A,B].
                    // The first A stays until another removal.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.importRGBInputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// An invocation that has already read this field keeps its own list, so a handler removed
        /// concurrently may still be called once by that invocation.
        /// </summary>
        public event System.EventHandler<deleteRGBInputProfileCompletedEventArgs> deleteRGBInputProfileCompleted
        {
            add
            {
                // Starting value for the loop; between passes the same variable instead carries
                // the value the last exchange found in the field.
                System.EventHandler<deleteRGBInputProfileCompletedEventArgs> inEventHandler = this.deleteRGBInputProfileCompletedHandler;
                System.EventHandler<deleteRGBInputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // The cast back to the handler type is needed because Combine returns
                    // Delegate; a null result casts to null without error.
                    System.EventHandler<deleteRGBInputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<deleteRGBInputProfileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.deleteRGBInputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            // A lambda written twice creates two delegates that need not compare equal, so
            // unsubscribing with a second copy of the same lambda text may leave the first one
            // subscribed.
            remove
            {
                System.EventHandler<deleteRGBInputProfileCompletedEventArgs> inEventHandler = this.deleteRGBInputProfileCompletedHandler;
                System.EventHandler<deleteRGBInputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // For a multicast value, Remove looks for its handlers as one contiguous run.
                    // For example, [A,B,C] minus (A+B) gives [C], while [A,C,B] minus (A+B) comes
                    // back unchanged.
                    System.EventHandler<deleteRGBInputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<deleteRGBInputProfileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // A failed exchange leaves the field exactly as the competing accessor wrote
                    // it; the removal is then redone against that newer list.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.deleteRGBInputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Only these accessors write getRGBInputProfileAttributeCompletedHandler in this file, so
        /// every change to its subscriber list passes through the checks below.
        /// </summary>
        public event System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> getRGBInputProfileAttributeCompleted
        {
            add
            {
                System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> inEventHandler = this.getRGBInputProfileAttributeCompletedHandler;
                System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Combine never alters the snapshot it is given and returns a new delegate. If
                    // the exchange fails, the discarded newEventHandler has no effect on any
                    // reader.
                    System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> newEventHandler = ((System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRGBInputProfileAttributeCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            // Removing from an empty event is harmless, as the next lines show.
            remove
            {
                System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> inEventHandler = this.getRGBInputProfileAttributeCompletedHandler;
                System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Remove on a null snapshot returns null, and exchanging null for null
                    // succeeds at once, so the loop ends after a single pass.
                    System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> newEventHandler = ((System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRGBInputProfileAttributeCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// An instance-method handler keeps its target object reachable for as long as it stays in
        /// this field, so a subscriber that is never removed lives as long as this client object.
        /// </summary>
        public event System.EventHandler<updateRGBInputProfileCompletedEventArgs> updateRGBInputProfileCompleted
        {
            add
            {
                System.EventHandler<updateRGBInputProfileCompletedEventArgs> inEventHandler = this.updateRGBInputProfileCompletedHandler;
                System.EventHandler<updateRGBInputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Combine copies the existing invocation list into the new delegate, so each
                    // add costs time proportional to the number of current subscribers.
                    System.EventHandler<updateRGBInputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<updateRGBInputProfileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateRGBInputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<updateRGBInputProfileCompletedEventArgs> inEventHandler = this.updateRGBInputProfileCompletedHandler;
                System.EventHandler<updateRGBInputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Remove searches the list from the end backwards, which is why the last
                    // matching occurrence is the one taken out.
                    System.EventHandler<updateRGBInputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<updateRGBInputProfileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateRGBInputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Each event here has its own backing field, so contention on this one never forces a
        /// retry in any other event's accessors.
        /// </summary>
        public event System.EventHandler<getRGBInputPropertiesCompletedEventArgs> getRGBInputPropertiesCompleted
        {
            add
            {
                System.EventHandler<getRGBInputPropertiesCompletedEventArgs> inEventHandler = this.getRGBInputPropertiesCompletedHandler;
                System.EventHandler<getRGBInputPropertiesCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getRGBInputPropertiesCompletedEventArgs> newEventHandler = ((System.EventHandler<getRGBInputPropertiesCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // A successful Interlocked.CompareExchange is a full memory fence, so a thread
                    // that reads the field afterwards sees the newly stored list rather than an
                    // older cached one.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRGBInputPropertiesCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getRGBInputPropertiesCompletedEventArgs> inEventHandler = this.getRGBInputPropertiesCompletedHandler;
                System.EventHandler<getRGBInputPropertiesCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Unsubscribing null changes nothing: Remove returns the snapshot as is, and
                    // the loop ends on its first pass.
                    System.EventHandler<getRGBInputPropertiesCompletedEventArgs> newEventHandler = ((System.EventHandler<getRGBInputPropertiesCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getRGBInputPropertiesCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// A handler that subscribes another handler while this event is being invoked does not
        /// change the running invocation, which holds the earlier list; the new handler takes part
        /// from the next invocation on.
        /// </summary>
        public event System.EventHandler<getOutputProfileListCompletedEventArgs> getOutputProfileListCompleted
        {
            add
            {
                System.EventHandler<getOutputProfileListCompletedEventArgs> inEventHandler = this.getOutputProfileListCompletedHandler;
                System.EventHandler<getOutputProfileListCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getOutputProfileListCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfileListCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // The ref argument must be the field itself; an exchange on a local copy would
                    // leave the event's subscribers untouched.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfileListCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getOutputProfileListCompletedEventArgs> inEventHandler = this.getOutputProfileListCompletedHandler;
                System.EventHandler<getOutputProfileListCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Example: with the field at [A,B], thread 1 removes A while thread 2 adds C.
                    // If thread 2 stores [A,B,C] first, thread 1's exchange fails, it rebuilds
                    // from [A,B,C], and it stores [B,C].
                    System.EventHandler<getOutputProfileListCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfileListCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfileListCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Subscribers of this event are independent of those on the other delete and update
        /// events, even when the same handler method is attached to several of them.
        /// </summary>
        public event System.EventHandler<deleteOutputProfileCompletedEventArgs> deleteOutputProfileCompleted
        {
            add
            {
                System.EventHandler<deleteOutputProfileCompletedEventArgs> inEventHandler = this.deleteOutputProfileCompletedHandler;
                System.EventHandler<deleteOutputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<deleteOutputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<deleteOutputProfileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // The loop has no retry limit. It spins only while other adds or removes on
                    // this same field keep landing between its snapshot and its exchange, and each
                    // retry means one of them completed.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.deleteOutputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<deleteOutputProfileCompletedEventArgs> inEventHandler = this.deleteOutputProfileCompletedHandler;
                System.EventHandler<deleteOutputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Example: two threads both removing the single entry A from [A,B] read the
                    // same list. The winner stores [B]; the loser retries from [B], finds no A,
                    // and writes [B] back unchanged.
                    System.EventHandler<deleteOutputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<deleteOutputProfileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.deleteOutputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Accessors only replace the field; they neither check value nor invoke any handler, so
        /// subscribing never causes a callback by itself.
        /// </summary>
        public event System.EventHandler<getOutputProfileAttributeCompletedEventArgs> getOutputProfileAttributeCompleted
        {
            add
            {
                System.EventHandler<getOutputProfileAttributeCompletedEventArgs> inEventHandler = this.getOutputProfileAttributeCompletedHandler;
                System.EventHandler<getOutputProfileAttributeCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // A handler that is already present is appended again rather than ignored: [A]
                    // with A added becomes [A,A].
                    System.EventHandler<getOutputProfileAttributeCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfileAttributeCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfileAttributeCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getOutputProfileAttributeCompletedEventArgs> inEventHandler = this.getOutputProfileAttributeCompletedHandler;
                System.EventHandler<getOutputProfileAttributeCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // When value equals the entire remaining list, Remove returns null rather than
                    // an empty delegate. For example, [A] minus A gives null.
                    System.EventHandler<getOutputProfileAttributeCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfileAttributeCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfileAttributeCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// The field starts as null, the default for a reference field, so the first successful add
        /// stores the passed handler itself.
        /// </summary>
        public event System.EventHandler<updateOutputProfileCompletedEventArgs> updateOutputProfileCompleted
        {
            add
            {
                System.EventHandler<updateOutputProfileCompletedEventArgs> inEventHandler = this.updateOutputProfileCompletedHandler;
                System.EventHandler<updateOutputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<updateOutputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<updateOutputProfileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // Combine with a null snapshot returns value unchanged, so after the first
                    // subscription the field references exactly the delegate the caller passed,
                    // not a wrapper around it.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateOutputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<updateOutputProfileCompletedEventArgs> inEventHandler = this.updateOutputProfileCompletedHandler;
                System.EventHandler<updateOutputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<updateOutputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<updateOutputProfileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Removing and re-adding the same handler restores the same handlers but may
                    // store a new delegate object. That is why every pass compares against the
                    // reference it just read, never one kept from an earlier call.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.updateOutputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// With two adds racing, the handler whose exchange succeeds first ends up earlier in the
        /// list, and the loser's handler is appended after it on retry.
        /// </summary>
        public event System.EventHandler<getOutputPropertiesCompletedEventArgs> getOutputPropertiesCompleted
        {
            add
            {
                System.EventHandler<getOutputPropertiesCompletedEventArgs> inEventHandler = this.getOutputPropertiesCompletedHandler;
                System.EventHandler<getOutputPropertiesCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getOutputPropertiesCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputPropertiesCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // The exchange succeeds only when no other write reached the field between the
                    // snapshot and this call, so only one of several accessors holding the same
                    // snapshot can succeed with it.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputPropertiesCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getOutputPropertiesCompletedEventArgs> inEventHandler = this.getOutputPropertiesCompletedHandler;
                System.EventHandler<getOutputPropertiesCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // When Remove finds nothing to take out, it allocates nothing and returns the
                    // snapshot, so unsubscribing an absent handler is cheap as well as harmless.
                    System.EventHandler<getOutputPropertiesCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputPropertiesCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputPropertiesCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// For a static-method handler, delegate equality compares the method only, so any delegate
        /// to that method unsubscribes it.
        /// </summary>
        public event System.EventHandler<importOutputICCProfileCompletedEventArgs> importOutputICCProfileCompleted
        {
            add
            {
                System.EventHandler<importOutputICCProfileCompletedEventArgs> inEventHandler = this.importOutputICCProfileCompletedHandler;
                System.EventHandler<importOutputICCProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<importOutputICCProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<importOutputICCProfileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // A reader sees either the list before this exchange or the one after it; a
                    // reference write is atomic, and the new list is fully built before it is
                    // published.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.importOutputICCProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<importOutputICCProfileCompletedEventArgs> inEventHandler = this.importOutputICCProfileCompletedHandler;
                System.EventHandler<importOutputICCProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Remove, like Combine, builds a fresh delegate whenever the list changes, so
                    // a caller still holding the old list can keep invoking it unchanged.
                    System.EventHandler<importOutputICCProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<importOutputICCProfileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.importOutputICCProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// An add immediately followed by a remove of the same handler on one thread leaves the
        /// same handlers as before, provided no other thread touched the field in between.
        /// </summary>
        public event System.EventHandler<getOutputProfCreationParamCompletedEventArgs> getOutputProfCreationParamCompleted
        {
            add
            {
                System.EventHandler<getOutputProfCreationParamCompletedEventArgs> inEventHandler = this.getOutputProfCreationParamCompletedHandler;
                System.EventHandler<getOutputProfCreationParamCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Subscribing null allocates nothing, because Combine returns the existing
                    // list, and the exchange puts back the identical reference.
                    System.EventHandler<getOutputProfCreationParamCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfCreationParamCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfCreationParamCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getOutputProfCreationParamCompletedEventArgs> inEventHandler = this.getOutputProfCreationParamCompletedHandler;
                System.EventHandler<getOutputProfCreationParamCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getOutputProfCreationParamCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfCreationParamCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // After a successful exchange the old list is no longer referenced by the
                    // field; it stays alive only as long as some other code holds a copy of it.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfCreationParamCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// The add and remove blocks here have the same shape as the first event's, with this
        /// event's field and argument type substituted throughout.
        /// </summary>
        public event System.EventHandler<getCreationSettingInfoCompletedEventArgs> getCreationSettingInfoCompleted
        {
            add
            {
                System.EventHandler<getCreationSettingInfoCompletedEventArgs> inEventHandler = this.getCreationSettingInfoCompletedHandler;
                System.EventHandler<getCreationSettingInfoCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // newEventHandler is declared inside the loop, so each failed pass discards
                    // its rebuilt list and only the list from the successful pass is ever
                    // published.
                    System.EventHandler<getCreationSettingInfoCompletedEventArgs> newEventHandler = ((System.EventHandler<getCreationSettingInfoCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCreationSettingInfoCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getCreationSettingInfoCompletedEventArgs> inEventHandler = this.getCreationSettingInfoCompletedHandler;
                System.EventHandler<getCreationSettingInfoCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getCreationSettingInfoCompletedEventArgs> newEventHandler = ((System.EventHandler<getCreationSettingInfoCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Removing a handler that is present several times takes out only the last
                    // one, so the subscription count drops by exactly one per call.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCreationSettingInfoCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Both accessors of this event touch only getOutputProfilePathCompletedHandler; no lock is
        /// taken, so they can run from any thread, including inside a handler of this event.
        /// </summary>
        public event System.EventHandler<getOutputProfilePathCompletedEventArgs> getOutputProfilePathCompleted
        {
            add
            {
                System.EventHandler<getOutputProfilePathCompletedEventArgs> inEventHandler = this.getOutputProfilePathCompletedHandler;
                System.EventHandler<getOutputProfilePathCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getOutputProfilePathCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfilePathCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // With no competing writer, this exchange succeeds on the first pass and
                    // returns outEventHandler, ending the loop at once.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfilePathCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getOutputProfilePathCompletedEventArgs> inEventHandler = this.getOutputProfilePathCompletedHandler;
                System.EventHandler<getOutputProfilePathCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getOutputProfilePathCompletedEventArgs> newEventHandler = ((System.EventHandler<getOutputProfilePathCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Once this exchange succeeds, the returned value equals the snapshot, and the
                    // condition casts both to object so only reference identity decides the exit.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getOutputProfilePathCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Unsubscribing removes one handler per call, so code that subscribed several times must
        /// unsubscribe the same number of times to stop all calls.
        /// </summary>
        public event System.EventHandler<exportOutputProfileCompletedEventArgs> exportOutputProfileCompleted
        {
            add
            {
                System.EventHandler<exportOutputProfileCompletedEventArgs> inEventHandler = this.exportOutputProfileCompletedHandler;
                System.EventHandler<exportOutputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    // Example: with the list [A,B] and value C, Combine builds [A,B,C] while the
                    // field still shows [A,B] to all readers until the exchange below succeeds.
                    System.EventHandler<exportOutputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<exportOutputProfileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.exportOutputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<exportOutputProfileCompletedEventArgs> inEventHandler = this.exportOutputProfileCompletedHandler;
                System.EventHandler<exportOutputProfileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<exportOutputProfileCompletedEventArgs> newEventHandler = ((System.EventHandler<exportOutputProfileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // If another thread added a handler after this thread's snapshot, the exchange
                    // fails, and the retry removes from the newer list so that the other thread's
                    // handler is kept.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.exportOutputProfileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Concurrent subscription to this event and to any other event on this client never
        /// interferes, since each pair of accessors updates a separate field.
        /// </summary>
        public event System.EventHandler<printOutputProfileChartCompletedEventArgs> printOutputProfileChartCompleted
        {
            add
            {
                System.EventHandler<printOutputProfileChartCompletedEventArgs> inEventHandler = this.printOutputProfileChartCompletedHandler;
                System.EventHandler<printOutputProfileChartCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<printOutputProfileChartCompletedEventArgs> newEventHandler = ((System.EventHandler<printOutputProfileChartCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // The returned value is compared, not the field read again, so a change
                    // arriving right after a successful exchange cannot cause a needless retry.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.printOutputProfileChartCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<printOutputProfileChartCompletedEventArgs> inEventHandler = this.printOutputProfileChartCompletedHandler;
                System.EventHandler<printOutputProfileChartCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<printOutputProfileChartCompletedEventArgs> newEventHandler = ((System.EventHandler<printOutputProfileChartCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Once the last handler is removed the field is null again, the same state as
                    // before any subscription.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.printOutputProfileChartCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Subscribers are kept in a single invocation list; a handler that throws during an
        /// ordinary invocation stops the handlers after it from running.
        /// </summary>
        public event System.EventHandler<getCalibFileListCompletedEventArgs> getCalibFileListCompleted
        {
            add
            {
                System.EventHandler<getCalibFileListCompletedEventArgs> inEventHandler = this.getCalibFileListCompletedHandler;
                System.EventHandler<getCalibFileListCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getCalibFileListCompletedEventArgs> newEventHandler = ((System.EventHandler<getCalibFileListCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // Example of contention: an add and a remove reading [A] together; if the
                    // remove stores null first, the add retries from null and stores just its own
                    // handler.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCalibFileListCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getCalibFileListCompletedEventArgs> inEventHandler = this.getCalibFileListCompletedHandler;
                System.EventHandler<getCalibFileListCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getCalibFileListCompletedEventArgs> newEventHandler = ((System.EventHandler<getCalibFileListCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Only the exchange publishes anything; a pass whose exchange fails leaves no
                    // trace in the field.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCalibFileListCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Subscribing with a handler taken from a method group on the same object twice yields
        /// equal delegates, so a single -= with either removes one of them.
        /// </summary>
        public event System.EventHandler<getUICalibLutInfoCompletedEventArgs> getUICalibLutInfoCompleted
        {
            add
            {
                System.EventHandler<getUICalibLutInfoCompletedEventArgs> inEventHandler = this.getUICalibLutInfoCompletedHandler;
                System.EventHandler<getUICalibLutInfoCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getUICalibLutInfoCompletedEventArgs> newEventHandler = ((System.EventHandler<getUICalibLutInfoCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // Success depends only on the field still holding the snapshot reference, not
                    // on its contents matching, so any intervening write forces a rebuild.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getUICalibLutInfoCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getUICalibLutInfoCompletedEventArgs> inEventHandler = this.getUICalibLutInfoCompletedHandler;
                System.EventHandler<getUICalibLutInfoCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getUICalibLutInfoCompletedEventArgs> newEventHandler = ((System.EventHandler<getUICalibLutInfoCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // After a successful removal the field holds either a shorter list, a single
                    // handler, or null when nothing remains.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getUICalibLutInfoCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Lists are only ever replaced, never edited, which lets any number of threads read this
        /// field at once while another subscribes.
        /// </summary>
        public event System.EventHandler<getCalibInitDataCompletedEventArgs> getCalibInitDataCompleted
        {
            add
            {
                System.EventHandler<getCalibInitDataCompletedEventArgs> inEventHandler = this.getCalibInitDataCompletedHandler;
                System.EventHandler<getCalibInitDataCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getCalibInitDataCompletedEventArgs> newEventHandler = ((System.EventHandler<getCalibInitDataCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // The loop retries solely on a failed exchange; Combine itself is a pure
                    // computation on its two arguments and is simply repeated on the next pass.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCalibInitDataCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<getCalibInitDataCompletedEventArgs> inEventHandler = this.getCalibInitDataCompletedHandler;
                System.EventHandler<getCalibInitDataCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<getCalibInitDataCompletedEventArgs> newEventHandler = ((System.EventHandler<getCalibInitDataCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Example: with the field at [A,B,C] and value B, Remove builds [A,C] and the
                    // exchange publishes it if the field still holds that same [A,B,C] object.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.getCalibInitDataCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Each subscription adds one entry even for an identical handler, so repeated subscription
        /// from a handler that reruns will grow the list.
        /// </summary>
        public event System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> calcUICalibLutPreCheckCompleted
        {
            add
            {
                System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> inEventHandler = this.calcUICalibLutPreCheckCompletedHandler;
                System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> newEventHandler = ((System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // When the exchange fails, the snapshot for the next pass is the value just
                    // returned, so no extra read of the field is needed.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.calcUICalibLutPreCheckCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> inEventHandler = this.calcUICalibLutPreCheckCompletedHandler;
                System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> newEventHandler = ((System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // Whether or not Remove found value, the exchange still requires the field to
                    // match the snapshot, so a removal is never applied to a list it was not
                    // computed from.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.calcUICalibLutPreCheckCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// Handlers for this event and its add and remove logic follow the same ordering rule as
        /// the others: earlier subscriptions run earlier.
        /// </summary>
        public event System.EventHandler<calibStartCalcCompletedEventArgs> calibStartCalcCompleted
        {
            add
            {
                System.EventHandler<calibStartCalcCompletedEventArgs> inEventHandler = this.calibStartCalcCompletedHandler;
                System.EventHandler<calibStartCalcCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<calibStartCalcCompletedEventArgs> newEventHandler = ((System.EventHandler<calibStartCalcCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // Example: with a null field and two threads adding A and B, the first
                    // exchange stores A alone, and the second retries from A and stores [A,B].
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.calibStartCalcCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<calibStartCalcCompletedEventArgs> inEventHandler = this.calibStartCalcCompletedHandler;
                System.EventHandler<calibStartCalcCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<calibStartCalcCompletedEventArgs> newEventHandler = ((System.EventHandler<calibStartCalcCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // A removal that loses a race is computed again from the winner's list, so its
                    // result reflects every change published before it.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.calibStartCalcCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }

        /// <summary>
        /// The final event uses the same lock-free loop; its field calibSaveLutFileCompletedHandler
        /// is written by no other code in this file.
        /// </summary>
        public event System.EventHandler<calibSaveLutFileCompletedEventArgs> calibSaveLutFileCompleted
        {
            add
            {
                System.EventHandler<calibSaveLutFileCompletedEventArgs> inEventHandler = this.calibSaveLutFileCompletedHandler;
                System.EventHandler<calibSaveLutFileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<calibSaveLutFileCompletedEventArgs> newEventHandler = ((System.EventHandler<calibSaveLutFileCompletedEventArgs>)(System.Delegate.Combine(outEventHandler, value)));
                    // When value is null and the field is null, Combine returns null and the
                    // exchange writes null over null, leaving the event without subscribers.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.calibSaveLutFileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
            remove
            {
                System.EventHandler<calibSaveLutFileCompletedEventArgs> inEventHandler = this.calibSaveLutFileCompletedHandler;
                System.EventHandler<calibSaveLutFileCompletedEventArgs> outEventHandler;
                do
                {
                    outEventHandler = inEventHandler;
                    System.EventHandler<calibSaveLutFileCompletedEventArgs> newEventHandler = ((System.EventHandler<calibSaveLutFileCompletedEventArgs>)(System.Delegate.Remove(outEventHandler, value)));
                    // As with every remove accessor here, the loop exits only after the field was
                    // seen unchanged at the moment of the exchange, so no concurrent subscription
                    // is lost by this removal.
                    inEventHandler = System.Threading.Interlocked.CompareExchange(ref this.calibSaveLutFileCompletedHandler, newEventHandler, outEventHandler);
                } while ((object)inEventHandler != (object)outEventHandler);
            }
        }
    }
}
