/*
 * Keeps the subscriber lists for twenty-two completion events of a ClientBase-derived service
 * client, each in its own private delegate field with hand-written add and remove accessors. Every
 * accessor runs the same lock-free loop: read the field, build a new delegate with
 * Delegate.Combine or Delegate.Remove, and publish it with Interlocked.CompareExchange, retrying
 * until no other thread has replaced the field in between. No event shares a field with another,
 * so work on one event never touches the others. The accessors only maintain the lists. Code that
 * raises an event should copy its field to a local once, so a concurrent unsubscribe cannot null
 * it between the check and the call.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Each field holds the current invocation list for one event and is null while that event
        /// has no subscribers. A field is only ever replaced as a whole, never changed in place,
        /// because delegates are immutable. A thread reading it therefore sees either the old list
        /// or the new one, never a half-built list.
        /// </summary>
        private System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> getDefaultPrinterResourceListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> getPrinterResourceListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> getStkResourceListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> getStkCfResourceListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> getTrayInfoListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> setTrayInfoListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> releaseTrayInfoCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> getStockCalibInfoCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> getCalibrationListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> setStkResourceListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> setStkCfResourceListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> editStkCfResourceListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> stkCfResourceListDeleteCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> stkCfResourceListCopyCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> stkCfResourceListExportCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> stkCfResourceListImportCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> getPaperSizeInfoListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> setPaperSizeListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> setMultiPaperSizeListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> editPaperSizeListCompletedHandler;
        private System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> paperSizeListDeleteCompletedHandler;
        /// <summary>
        /// To add another event, add a field here and an accessor pair below it. That pair must
        /// name the same field in its first read and in both CompareExchange calls, or the lists of
        /// two events get mixed.
        /// </summary>
        private System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> paperSizeListMultiDeleteCompletedHandler;
        /// <summary>
        /// Subscribers to this event live in getDefaultPrinterResourceListCompletedHandler.
        /// Explicit accessors are used so that add and remove running on different threads cannot
        /// lose each other's changes.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> GetDefaultPrinterResourceListCompleted {
            add {
                // Snapshot taken before the first attempt. Later attempts reuse the value
                // CompareExchange hands back instead of reading the field again.
                System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> current = this.getDefaultPrinterResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> previous;
                do {
                    // previous is the list this attempt assumes is current. CompareExchange
                    // publishes updated only if the field still holds exactly this instance.
                    previous = current;
                    // Combine treats null as an empty list. Combine(null, h) returns h itself, so
                    // the first subscriber becomes the whole list. Combine(h, g) returns a new
                    // delegate that calls h and then g.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // Returns what the field held at the moment of the call. If that equals
                    // previous, updated was stored and the loop ends. Otherwise another thread
                    // changed the field, and current carries its newer list into the next attempt.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getDefaultPrinterResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Removal uses the same read, compute and compare-and-swap loop. An add and a remove
            // racing on this event are therefore applied one after the other, not one overwriting
            // the other.
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> current = this.getDefaultPrinterResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list. If value was
                    // never subscribed, or is null, it returns previous unchanged and the swap
                    // below succeeds at once, so unsubscribing twice does no harm.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // When the last handler is removed, Remove returns null and the field goes
                    // back to null, the same state as before any subscription.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getDefaultPrinterResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Race on this event, traced: threads A and B both read list L. A builds L+a and B builds
        /// L+b. B swaps first, so A's CompareExchange returns L+b, which is not L. A retries from
        /// L+b and publishes L+b+a, so both handlers are kept.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> GetPrinterResourceListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> current = this.getPrinterResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Combine never changes previous; it makes a fresh delegate. A failed attempt
                    // can therefore be thrown away without undoing anything.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // The ref argument must be this event's own field. Pointing it at another
                    // field would put this event's handlers into that event's list.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getPrinterResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                // Starts from the live field, not from any value seen during an earlier add,
                // because the list may have grown or shrunk since then.
                System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> current = this.getPrinterResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Remove matches by delegate equality, meaning the same method on the same
                    // target. A handler built again from the same method on the same object still
                    // unsubscribes the earlier one.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getPrinterResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Adding the same handler twice to this event leaves two entries, and it is then called
        /// twice per raise. Each removal takes out one entry.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> GetStkResourceListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> current = this.getStkResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> previous;
                // The loop has no retry limit. It ends as soon as one attempt finds the field
                // unchanged, so each interfering write costs one extra pass.
                do {
                    previous = current;
                    // On a successful add the list grows by one entry. With two handlers already
                    // present, updated holds three, in subscription order.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getStkResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> current = this.getStkResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // Worked example: with the list h, g, h, removing h gives h, g, because Remove
                    // strips the last matching occurrence. Removing h again gives g.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getStkResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handlers of this event run in subscription order, because Combine appends value after
        /// the existing list.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> GetStkCfResourceListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> current = this.getStkCfResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // If value is itself a multicast delegate, its whole invocation list is
                    // appended in order, so one subscription can add several handlers at once.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getStkCfResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> current = this.getStkCfResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // For a multicast value, Remove looks for its entire invocation list as one
                    // unbroken run. If those handlers were added one by one with others in
                    // between, nothing matches and previous comes back unchanged.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getStkCfResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Subscriptions to this event take no lock. An add can run at the same time as a remove on
        /// this event, or as accessors of any other event on this client.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> GetTrayInfoListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> current = this.getTrayInfoListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // Interlocked.CompareExchange acts as a full memory barrier, so threads that
                    // read the field afterwards see the new list.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getTrayInfoListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> current = this.getTrayInfoListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // If current differs from previous here, the removal built in this pass is
                    // discarded and redone on the newer list. A handler that another thread added
                    // in the meantime therefore survives.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getTrayInfoListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Adding null to this event leaves the list as it was, because Combine(previous, null)
        /// returns previous. The swap then stores the same instance and the loop ends after one
        /// pass.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> SetTrayInfoListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> current = this.setTrayInfoListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setTrayInfoListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> current = this.setTrayInfoListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Removing from an empty list is allowed. With the field null, Remove(null,
                    // value) returns null and nothing changes.
                    System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setTrayInfoListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// A handler may unsubscribe itself from this event while the event is being raised. The
        /// raiser keeps calling the delegate it already holds, which cannot change, so the removal
        /// takes effect from the next raise.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> ReleaseTrayInfoCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> current = this.releaseTrayInfoCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // The swap compares by reference to previous, not by list contents, so only
                    // the exact instance read at the start of this pass counts as unchanged.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.releaseTrayInfoCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> current = this.releaseTrayInfoCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // Under contention, a remove can take several passes just as an add can. Each
                    // pass recomputes the result from the list another thread just published.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.releaseTrayInfoCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Subscribers must use the name getStockCalibInfoCompleted exactly as written, lower-case
        /// first letter included, because C# names are case-sensitive.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> getStockCalibInfoCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> current = this.getStockCalibInfoCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> previous;
                do {
                    previous = current;
                    // For the first subscriber of this event, previous is null and updated is
                    // value itself. No combined delegate is allocated until a second handler
                    // arrives.
                    System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getStockCalibInfoCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> current = this.getStockCalibInfoCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> previous;
                do {
                    previous = current;
                    // If two threads remove the same single handler at once, one pass finds it and
                    // nulls the field. The other retries on null, finds nothing and leaves the
                    // field null, so the handler is removed only once.
                    System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getStockCalibInfoCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// If the field goes from L to M and back to the same instance L between the read and the
        /// swap, the swap still succeeds. This is correct, because updated was built from L, which
        /// is again the current list.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> GetCalibrationListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> current = this.getCalibrationListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Combine takes untyped Delegate arguments, so value is widened on the way in
                    // and the result narrowed back. Both inputs have this event's handler type, so
                    // the narrowing cast cannot fail.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getCalibrationListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> current = this.getCalibrationListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // The first read is an ordinary field read and may be stale. A stale value
                    // only costs one extra pass, because CompareExchange reports the real value
                    // and the next attempt uses it.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getCalibrationListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Each handler stored for this event keeps a reference to its target object. That object
        /// stays reachable from this client until the handler is removed.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> SetStkResourceListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> current = this.setStkResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Combining copies the existing invocation list into the new delegate, so the
                    // cost of an add grows with the number of handlers already subscribed.
                    System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setStkResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> current = this.setStkResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // To unsubscribe a lambda, keep the delegate instance that was added. A second
                    // lambda with the same body is a different method and does not match.
                    System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setStkResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> SetStkCfResourceListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> current = this.setStkCfResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // The loop test that follows casts both sides to object so that it checks
                    // reference identity. Delegate's own == compares invocation lists by value, so
                    // an equal but distinct list would end the loop even though this swap failed.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setStkCfResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> current = this.setStkCfResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Example for this event: with handlers a, b, c subscribed, removing b gives a
                    // new list a, c in the same order. The old three-entry delegate is left
                    // untouched for any raiser still holding it.
                    System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setStkCfResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        public event System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> EditStkCfResourceListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> current = this.editStkCfResourceListCompletedHandler;
                // previous is declared outside the do block because the loop condition after the
                // block reads it. Declaring it inside would put it out of scope there.
                System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.editStkCfResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> current = this.editStkCfResourceListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Remove neither throws nor reports when nothing matches. A caller cannot tell
                    // from the accessor whether its handler was actually subscribed.
                    System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.editStkCfResourceListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Every pass builds updated before it knows whether the swap will succeed. Heavy subscribe
        /// and unsubscribe churn on this event can therefore allocate several delegates per call.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> StkCfResourceListDeleteCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> current = this.stkCfResourceListDeleteCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // Only a swap that returns previous changes the field. Any other result leaves
                    // the field as the other thread wrote it.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListDeleteCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> current = this.stkCfResourceListDeleteCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // With a single handler subscribed, removing it makes updated null. The swap
                    // stores null, and the next add starts again from the null case.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListDeleteCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Subscription state for this event is held entirely in its field. No counter or flag is
        /// kept beside it, so "no subscribers" is simply a null field.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> StkCfResourceListCopyCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> current = this.stkCfResourceListCopyCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> previous;
                do {
                    previous = current;
                    // When several handlers subscribe concurrently, their order in the list is the
                    // order in which their swaps succeeded, not the order in which the add calls
                    // began.
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListCopyCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> current = this.stkCfResourceListCopyCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // A concurrent add on this event cannot bring back a handler removed here.
                    // Whichever swap lands second is computed from the list the first one left.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListCopyCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// The accessor pair for this event works exactly like the others but owns only
        /// stkCfResourceListExportCompletedHandler. A bug in one pair affects only its own event.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> StkCfResourceListExportCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> current = this.stkCfResourceListExportCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // current, previous and updated are locals, so concurrent callers of this
                    // accessor share nothing but the field itself.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListExportCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> current = this.stkCfResourceListExportCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Example: list x, y, x, y; removing the multicast x+y strips the last run,
                    // leaving x, y.
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListExportCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handlers of this event take (object sender, StkCfResourceListImportCompletedEventArgs
        /// e). The accessors only store and drop such delegates and never call them.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> StkCfResourceListImportCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> current = this.stkCfResourceListImportCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> previous;
                do {
                    previous = current;
                    // If value already appears in the list, it is appended again rather than
                    // ignored. Any check against duplicates has to happen before subscribing.
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListImportCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> current = this.stkCfResourceListImportCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // Exits once the field still held previous at the moment of the swap, so the
                    // stored result reflects every change made before it.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.stkCfResourceListImportCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Subscribers to this event are kept apart from those of the paper size edit and delete
        /// events further down, even though their accessors look the same.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> GetPaperSizeInfoListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> current = this.getPaperSizeInfoListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Example for this event: after subscriptions p and then q, the list is p, q.
                    // Adding p again gives p, q, p.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getPaperSizeInfoListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> current = this.getPaperSizeInfoListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Continuing that example, removing p from p, q, p gives p, q, since only the
                    // last p is taken.
                    System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.getPaperSizeInfoListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Add and remove here may be called from any thread; the loop below is what keeps
        /// concurrent calls from losing updates.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> SetPaperSizeListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> current = this.setPaperSizeListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // If this swap fails, the only cost is rebuilding updated from the newer list.
                    // The field is never left holding a partial result.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setPaperSizeListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> current = this.setPaperSizeListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Removing a handler that was subscribed to a different event on this client
                    // leaves this list unchanged, because each event searches only its own field.
                    System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setPaperSizeListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// This event has its own field, setMultiPaperSizeListCompletedHandler, separate from the
        /// one behind SetPaperSizeListCompleted, so subscribing to one does not subscribe to the
        /// other.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> SetMultiPaperSizeListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> current = this.setMultiPaperSizeListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // A subscriber added here is seen by any raise that reads the field after this
                    // swap. A raise that read it before keeps the older list.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setMultiPaperSizeListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> current = this.setMultiPaperSizeListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // As in every accessor, the field is assigned only through CompareExchange. A
                    // plain assignment added here could overwrite a list another thread had just
                    // published.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.setMultiPaperSizeListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handlers added to this event stay subscribed until removed explicitly. The accessors
        /// hold no one-shot logic, so repeated operations reuse the same subscribers.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> EditPaperSizeListCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> current = this.editPaperSizeListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // The cast of value to Delegate is only a widening conversion; null stays null
                    // and leaves the list as it is.
                    System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.editPaperSizeListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> current = this.editPaperSizeListCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Example: list e1, e2; removing e1 gives a one-entry list, the delegate e2
                    // itself, not a wrapper around it.
                    System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.editPaperSizeListCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Subscribing to this event and to PaperSizeListMultiDeleteCompleted are independent; a
        /// handler wanted for both must be added to each.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> PaperSizeListDeleteCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> current = this.paperSizeListDeleteCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // The swap leaves previous and any list read by other threads intact; only the
                    // field's reference moves to updated.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.paperSizeListDeleteCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> current = this.paperSizeListDeleteCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Remove never throws for a missing handler, so calling this accessor during
                    // cleanup is fine even if the add never happened.
                    System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.paperSizeListDeleteCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Last of the twenty-two events, built the same way as the rest with its own field,
        /// paperSizeListMultiDeleteCompletedHandler.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> PaperSizeListMultiDeleteCompleted {
            add {
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> current = this.paperSizeListMultiDeleteCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs>)(global::System.Delegate.Combine(previous, ((System.Delegate)(value)))));
                    // A thread that loses this race retries at once, without sleeping or yielding.
                    // This keeps each accessor short, since each pass only builds one delegate.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.paperSizeListMultiDeleteCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> current = this.paperSizeListMultiDeleteCompletedHandler;
                System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> updated = ((System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs>)(global::System.Delegate.Remove(previous, ((System.Delegate)(value)))));
                    // After the final removal the field is null again. A fresh add then starts
                    // from the single-handler case, as if the event had never been used.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.paperSizeListMultiDeleteCompletedHandler, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
