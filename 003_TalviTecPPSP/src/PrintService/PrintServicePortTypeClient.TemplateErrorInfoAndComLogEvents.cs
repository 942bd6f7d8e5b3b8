/*
 * Stores the subscribers of twenty-three completion events on the print service client, with one
 * private delegate field per event, and updates each field from the event's add and remove
 * accessors without taking a lock. Every accessor reads its field and builds a new invocation list
 * with Delegate.Combine or Delegate.Remove. It installs that list with
 * Interlocked.CompareExchange, and starts over with the newer value whenever another thread
 * changed the field in between. Each event touches only its own field, and delegate lists are
 * immutable, so any list already read stays intact while new ones are swapped in.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Holds the current subscriber list of getSpecialPagesPropsForTemplateCompleted, where
        /// null means nobody is subscribed. Like every field in this list, it is written here
        /// through the CompareExchange loops of its event's accessors. It keeps strong references
        /// to each handler's target object, so a subscriber stays reachable until its handler is
        /// removed.
        /// </summary>
        private System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> getSpecialPagesPropsForTemplateCompletedHandler;
        
        private System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> setSpecialPagesPropsForTemplateCompletedHandler;
        
        private System.EventHandler<copyTemplateCompletedEventArgs> copyTemplateCompletedHandler;
        
        private System.EventHandler<deleteTemplatesCompletedEventArgs> deleteTemplatesCompletedHandler;
        
        private System.EventHandler<importTemplateCompletedEventArgs> importTemplateCompletedHandler;
        
        private System.EventHandler<exportTemplateCompletedEventArgs> exportTemplateCompletedHandler;
        
        /// <summary>
        /// Every field has its own EventArgs type. An accessor copied from another event but left
        /// pointing at the old field therefore fails to compile instead of quietly sharing that
        /// event's subscribers.
        /// </summary>
        private System.EventHandler<getGatewayStatusCompletedEventArgs> getGatewayStatusCompletedHandler;
        
        private System.EventHandler<printStartupPageCompletedEventArgs> printStartupPageCompletedHandler;
        
        private System.EventHandler<saveErrorInfoCompletedEventArgs> saveErrorInfoCompletedHandler;
        
        private System.EventHandler<saveErrorInfoManualCompletedEventArgs> saveErrorInfoManualCompletedHandler;
        
        private System.EventHandler<saveErrorInfoAutoCompletedEventArgs> saveErrorInfoAutoCompletedHandler;
        
        private System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> cancelSaveErrorInfoCompletedHandler;
        
        private System.EventHandler<getComLogsSettingCompletedEventArgs> getComLogsSettingCompletedHandler;
        
        private System.EventHandler<setComLogsSettingCompletedEventArgs> setComLogsSettingCompletedHandler;
        
        private System.EventHandler<getSendLogsCompletedEventArgs> getSendLogsCompletedHandler;
        
        private System.EventHandler<getReceiveLogsCompletedEventArgs> getReceiveLogsCompletedHandler;
        
        private System.EventHandler<getTransferLogsCompletedEventArgs> getTransferLogsCompletedHandler;
        
        private System.EventHandler<saveComLogsCompletedEventArgs> saveComLogsCompletedHandler;
        
        private System.EventHandler<printComLogsCompletedEventArgs> printComLogsCompletedHandler;
        
        private System.EventHandler<getFontDiskListCompletedEventArgs> getFontDiskListCompletedHandler;
        
        private System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> getNoFontDiskDriveListCompletedHandler;
        
        private System.EventHandler<addFontDiskCompletedEventArgs> addFontDiskCompletedHandler;
        
        private System.EventHandler<changeFontDiskCompletedEventArgs> changeFontDiskCompletedHandler;

        /// <summary>
        /// Exposes getSpecialPagesPropsForTemplateCompletedHandler through explicit add and remove
        /// accessors, so callers subscribe with += and -= while the field itself is replaced
        /// atomically.
        /// </summary>
        public event System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> getSpecialPagesPropsForTemplateCompleted {
            // Appends value with a compare-and-swap retry loop. Example: the field holds A while
            // thread 1 adds B and thread 2 adds C, and both read A. Thread 1 builds A+B, its
            // CompareExchange finds A, so it stores A+B and exits. Thread 2 built A+C, but
            // CompareExchange now finds A+B, stores nothing and returns A+B. That differs from the
            // A it expected, so it loops, builds A+B+C and succeeds. Without the retry, one of the
            // two subscriptions would be lost.
            add {
                // This first read needs no barrier. If it returns a stale list, CompareExchange
                // sees a different reference and hands back the current one, and the loop simply
                // runs once more.
                System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> handler = this.getSpecialPagesPropsForTemplateCompletedHandler;
                System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> handler2;
                do {
                    // handler2 is the value this pass expects the field to still hold. handler
                    // carries the latest value CompareExchange observed into the next pass.
                    handler2 = handler;
                    // Combine leaves handler2 as it is and builds a new list with value's handlers
                    // appended at the end. If handler2 is null, the result is value itself. If
                    // value is null, the result is handler2, so CompareExchange stores the same
                    // reference and the loop ends on its first pass.
                    System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> handler3 = ((System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange stores handler3 only when the field still holds exactly the
                    // handler2 reference, and in every case it returns what the field held just
                    // before. The loop test casts both sides to object so that it compares
                    // references, matching what CompareExchange checked. Delegate equality
                    // compares lists by content, so a different but equal list would end the loop
                    // even though nothing was stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSpecialPagesPropsForTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Mirrors the add loop but takes value out of the list. Delegate.Remove drops the last
            // occurrence of value's invocation list: with the field at A+B+A, removing A leaves
            // A+B, and removing A again leaves B.
            remove {
                System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> handler = this.getSpecialPagesPropsForTemplateCompletedHandler;
                System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // If value is not in the list, or is null, Remove returns handler2 itself and
                    // the loop ends after one pass with nothing changed. Removing the only handler
                    // returns null, which leaves the event with no subscribers again.
                    System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> handler3 = ((System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    // Uses the same reference check as add. Two threads removing different
                    // handlers at once therefore both take effect, because the later one retries
                    // against the list the earlier one stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSpecialPagesPropsForTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same lock-free storage over setSpecialPagesPropsForTemplateCompletedHandler. Because
        /// Combine appends, handlers run in the order they were added when the stored list is
        /// invoked: after += X then += Y the list is X+Y, and X runs first.
        /// </summary>
        public event System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> setSpecialPagesPropsForTemplateCompleted {
            add {
                System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> handler = this.setSpecialPagesPropsForTemplateCompletedHandler;
                System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> handler3 = ((System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setSpecialPagesPropsForTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removing a handler that was never added changes nothing. Remove returns the
            // unchanged list, CompareExchange finds that same reference still in place, and the
            // first pass ends the loop.
            remove {
                System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> handler = this.setSpecialPagesPropsForTemplateCompletedHandler;
                System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> handler3 = ((System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setSpecialPagesPropsForTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// A thread subscribing here retries only when another thread changed
        /// copyTemplateCompletedHandler itself, since this CompareExchange targets this field
        /// alone. Activity on the other events of this client never causes a retry here.
        /// </summary>
        public event System.EventHandler<copyTemplateCompletedEventArgs> copyTemplateCompleted {
            add {
                System.EventHandler<copyTemplateCompletedEventArgs> handler = this.copyTemplateCompletedHandler;
                System.EventHandler<copyTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<copyTemplateCompletedEventArgs> handler3 = ((System.EventHandler<copyTemplateCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.copyTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removal matches by delegate equality, meaning the same target object and method. A
            // handler must be removed with a delegate equal to the one added, or Remove finds
            // nothing and the list stays as it was.
            remove {
                System.EventHandler<copyTemplateCompletedEventArgs> handler = this.copyTemplateCompletedHandler;
                System.EventHandler<copyTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<copyTemplateCompletedEventArgs> handler3 = ((System.EventHandler<copyTemplateCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.copyTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// The add loop has no retry limit. Each failed pass, though, means another thread's
        /// CompareExchange succeeded on this field, so some thread always makes progress, and a
        /// pass repeats only while others keep changing the list.
        /// </summary>
        public event System.EventHandler<deleteTemplatesCompletedEventArgs> deleteTemplatesCompleted {
            add {
                System.EventHandler<deleteTemplatesCompletedEventArgs> handler = this.deleteTemplatesCompletedHandler;
                System.EventHandler<deleteTemplatesCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<deleteTemplatesCompletedEventArgs> handler3 = ((System.EventHandler<deleteTemplatesCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.deleteTemplatesCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // When the last handler leaves, Remove yields null and the field is back in its
            // starting state. A later add then begins again from Combine(null, value), which is
            // just value.
            remove {
                System.EventHandler<deleteTemplatesCompletedEventArgs> handler = this.deleteTemplatesCompletedHandler;
                System.EventHandler<deleteTemplatesCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<deleteTemplatesCompletedEventArgs> handler3 = ((System.EventHandler<deleteTemplatesCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.deleteTemplatesCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// The casts around Combine and Remove are needed because both return the base Delegate
        /// type. The result is of the field's own handler type here, since both operands are of
        /// that type.
        /// </summary>
        public event System.EventHandler<importTemplateCompletedEventArgs> importTemplateCompleted {
            add {
                System.EventHandler<importTemplateCompletedEventArgs> handler = this.importTemplateCompletedHandler;
                System.EventHandler<importTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<importTemplateCompletedEventArgs> handler3 = ((System.EventHandler<importTemplateCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.importTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // When value itself holds several handlers, Remove looks for them as one contiguous
            // run. Removing B+C from A+B+C+D gives A+D, while removing C+B from the same list
            // finds no match and leaves it unchanged.
            remove {
                System.EventHandler<importTemplateCompletedEventArgs> handler = this.importTemplateCompletedHandler;
                System.EventHandler<importTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<importTemplateCompletedEventArgs> handler3 = ((System.EventHandler<importTemplateCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.importTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Adding the same handler twice stores it twice, so it runs twice per invocation. A single
        /// -= then removes only the later copy and leaves one subscription in place.
        /// </summary>
        public event System.EventHandler<exportTemplateCompletedEventArgs> exportTemplateCompleted {
            add {
                System.EventHandler<exportTemplateCompletedEventArgs> handler = this.exportTemplateCompletedHandler;
                System.EventHandler<exportTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<exportTemplateCompletedEventArgs> handler3 = ((System.EventHandler<exportTemplateCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.exportTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // When value is found, each pass builds a new list before knowing whether
            // CompareExchange will accept it. A rejected list is simply dropped, so the field
            // never holds a half-applied change.
            remove {
                System.EventHandler<exportTemplateCompletedEventArgs> handler = this.exportTemplateCompletedHandler;
                System.EventHandler<exportTemplateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<exportTemplateCompletedEventArgs> handler3 = ((System.EventHandler<exportTemplateCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.exportTemplateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// getGatewayStatusCompletedHandler follows the same storage rules. Because delegate lists
        /// are immutable, any code that has already read this field keeps a complete, unchanging
        /// list even while these accessors replace it.
        /// </summary>
        public event System.EventHandler<getGatewayStatusCompletedEventArgs> getGatewayStatusCompleted {
            add {
                System.EventHandler<getGatewayStatusCompletedEventArgs> handler = this.getGatewayStatusCompletedHandler;
                System.EventHandler<getGatewayStatusCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getGatewayStatusCompletedEventArgs> handler3 = ((System.EventHandler<getGatewayStatusCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getGatewayStatusCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Only this remove path uses Delegate.Remove on this field. The add accessor above
            // must stay on Combine and this one on Remove, because with the two swapped, += would
            // take a handler out.
            remove {
                System.EventHandler<getGatewayStatusCompletedEventArgs> handler = this.getGatewayStatusCompletedHandler;
                System.EventHandler<getGatewayStatusCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getGatewayStatusCompletedEventArgs> handler3 = ((System.EventHandler<getGatewayStatusCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getGatewayStatusCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// printStartupPageCompletedHandler is updated by the same pair of loops. Each successful
        /// pass replaces the whole list with a single reference write, so a reader sees either the
        /// list before a change or the list after it.
        /// </summary>
        public event System.EventHandler<printStartupPageCompletedEventArgs> printStartupPageCompleted {
            add {
                System.EventHandler<printStartupPageCompletedEventArgs> handler = this.printStartupPageCompletedHandler;
                System.EventHandler<printStartupPageCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<printStartupPageCompletedEventArgs> handler3 = ((System.EventHandler<printStartupPageCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.printStartupPageCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Reads the field fresh on every call and shares no local state with the add accessor.
            // Each call keeps its own handler, handler2 and handler3, so concurrent calls interact
            // only through the field.
            remove {
                System.EventHandler<printStartupPageCompletedEventArgs> handler = this.printStartupPageCompletedHandler;
                System.EventHandler<printStartupPageCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<printStartupPageCompletedEventArgs> handler3 = ((System.EventHandler<printStartupPageCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.printStartupPageCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Separate field and loops for saveErrorInfoCompleted. Subscribing here does not subscribe
        /// to saveErrorInfoManualCompleted or saveErrorInfoAutoCompleted below, each of which keeps
        /// its own list.
        /// </summary>
        public event System.EventHandler<saveErrorInfoCompletedEventArgs> saveErrorInfoCompleted {
            add {
                System.EventHandler<saveErrorInfoCompletedEventArgs> handler = this.saveErrorInfoCompletedHandler;
                System.EventHandler<saveErrorInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveErrorInfoCompletedEventArgs> handler3 = ((System.EventHandler<saveErrorInfoCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveErrorInfoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<saveErrorInfoCompletedEventArgs> handler = this.saveErrorInfoCompletedHandler;
                System.EventHandler<saveErrorInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveErrorInfoCompletedEventArgs> handler3 = ((System.EventHandler<saveErrorInfoCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveErrorInfoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// saveErrorInfoManualCompletedHandler starts out null like every field here, since none
        /// has an initializer. The first += stores value directly, and a -= on an empty event
        /// computes Remove(null, value), which is null, so the field stays null and the loop exits
        /// at once.
        /// </summary>
        public event System.EventHandler<saveErrorInfoManualCompletedEventArgs> saveErrorInfoManualCompleted {
            add {
                System.EventHandler<saveErrorInfoManualCompletedEventArgs> handler = this.saveErrorInfoManualCompletedHandler;
                System.EventHandler<saveErrorInfoManualCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveErrorInfoManualCompletedEventArgs> handler3 = ((System.EventHandler<saveErrorInfoManualCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveErrorInfoManualCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<saveErrorInfoManualCompletedEventArgs> handler = this.saveErrorInfoManualCompletedHandler;
                System.EventHandler<saveErrorInfoManualCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveErrorInfoManualCompletedEventArgs> handler3 = ((System.EventHandler<saveErrorInfoManualCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveErrorInfoManualCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same retry protocol for saveErrorInfoAutoCompletedHandler. The loop exits only once
        /// CompareExchange returns the very reference this pass started from, which shows the new
        /// list was written over an unchanged field.
        /// </summary>
        public event System.EventHandler<saveErrorInfoAutoCompletedEventArgs> saveErrorInfoAutoCompleted {
            add {
                System.EventHandler<saveErrorInfoAutoCompletedEventArgs> handler = this.saveErrorInfoAutoCompletedHandler;
                System.EventHandler<saveErrorInfoAutoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveErrorInfoAutoCompletedEventArgs> handler3 = ((System.EventHandler<saveErrorInfoAutoCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveErrorInfoAutoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // If Remove throws, the field keeps its previous list, because the only write in this
            // loop is the CompareExchange that follows it.
            remove {
                System.EventHandler<saveErrorInfoAutoCompletedEventArgs> handler = this.saveErrorInfoAutoCompletedHandler;
                System.EventHandler<saveErrorInfoAutoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveErrorInfoAutoCompletedEventArgs> handler3 = ((System.EventHandler<saveErrorInfoAutoCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveErrorInfoAutoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// An add and a remove racing on cancelSaveErrorInfoCompletedHandler are applied one after
        /// the other. Whichever CompareExchange loses retries on the list the winner stored, so
        /// neither change is dropped.
        /// </summary>
        public event System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> cancelSaveErrorInfoCompleted {
            add {
                System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> handler = this.cancelSaveErrorInfoCompletedHandler;
                System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> handler3 = ((System.EventHandler<cancelSaveErrorInfoCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.cancelSaveErrorInfoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> handler = this.cancelSaveErrorInfoCompletedHandler;
                System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> handler3 = ((System.EventHandler<cancelSaveErrorInfoCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.cancelSaveErrorInfoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// With three threads adding to getComLogsSettingCompleted at once, at most one
        /// CompareExchange succeeds per round. In the worst case the last thread makes three
        /// passes, each time rebuilding on the list the previous winner stored.
        /// </summary>
        public event System.EventHandler<getComLogsSettingCompletedEventArgs> getComLogsSettingCompleted {
            add {
                System.EventHandler<getComLogsSettingCompletedEventArgs> handler = this.getComLogsSettingCompletedHandler;
                System.EventHandler<getComLogsSettingCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getComLogsSettingCompletedEventArgs> handler3 = ((System.EventHandler<getComLogsSettingCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getComLogsSettingCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Matches on the delegate passed to -=, not on position. If a handler sits between
            // others, for example B in A+B+C, removing it yields A+C, and A and C keep their
            // relative order.
            remove {
                System.EventHandler<getComLogsSettingCompletedEventArgs> handler = this.getComLogsSettingCompletedHandler;
                System.EventHandler<getComLogsSettingCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getComLogsSettingCompletedEventArgs> handler3 = ((System.EventHandler<getComLogsSettingCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getComLogsSettingCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// setComLogsSettingCompletedHandler belongs to this client instance, so subscribing on one
        /// PrintServicePortTypeClient object adds nothing to the list of another.
        /// </summary>
        public event System.EventHandler<setComLogsSettingCompletedEventArgs> setComLogsSettingCompleted {
            add {
                System.EventHandler<setComLogsSettingCompletedEventArgs> handler = this.setComLogsSettingCompletedHandler;
                System.EventHandler<setComLogsSettingCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<setComLogsSettingCompletedEventArgs> handler3 = ((System.EventHandler<setComLogsSettingCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setComLogsSettingCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<setComLogsSettingCompletedEventArgs> handler = this.setComLogsSettingCompletedHandler;
                System.EventHandler<setComLogsSettingCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<setComLogsSettingCompletedEventArgs> handler3 = ((System.EventHandler<setComLogsSettingCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setComLogsSettingCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// getSendLogsCompletedHandler uses the pattern above. Two separately written lambda
        /// expressions are different methods, so a -= given a second copy of a lambda finds no
        /// match. Keep the delegate in a variable if it must be removed later.
        /// </summary>
        public event System.EventHandler<getSendLogsCompletedEventArgs> getSendLogsCompleted {
            add {
                System.EventHandler<getSendLogsCompletedEventArgs> handler = this.getSendLogsCompletedHandler;
                System.EventHandler<getSendLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getSendLogsCompletedEventArgs> handler3 = ((System.EventHandler<getSendLogsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSendLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<getSendLogsCompletedEventArgs> handler = this.getSendLogsCompletedHandler;
                System.EventHandler<getSendLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getSendLogsCompletedEventArgs> handler3 = ((System.EventHandler<getSendLogsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSendLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// getReceiveLogsCompletedHandler accepts += and -= with null as no-ops. Combine with null
        /// returns the existing list and Remove of null returns it unchanged, so the field
        /// reference never moves.
        /// </summary>
        public event System.EventHandler<getReceiveLogsCompletedEventArgs> getReceiveLogsCompleted {
            add {
                System.EventHandler<getReceiveLogsCompletedEventArgs> handler = this.getReceiveLogsCompletedHandler;
                System.EventHandler<getReceiveLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getReceiveLogsCompletedEventArgs> handler3 = ((System.EventHandler<getReceiveLogsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getReceiveLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<getReceiveLogsCompletedEventArgs> handler = this.getReceiveLogsCompletedHandler;
                System.EventHandler<getReceiveLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getReceiveLogsCompletedEventArgs> handler3 = ((System.EventHandler<getReceiveLogsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getReceiveLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Any number of adds and removes on getTransferLogsCompletedHandler can interleave. The
        /// final list equals what applying them one at a time, in the order their CompareExchange
        /// calls succeeded, would give.
        /// </summary>
        public event System.EventHandler<getTransferLogsCompletedEventArgs> getTransferLogsCompleted {
            add {
                System.EventHandler<getTransferLogsCompletedEventArgs> handler = this.getTransferLogsCompletedHandler;
                System.EventHandler<getTransferLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getTransferLogsCompletedEventArgs> handler3 = ((System.EventHandler<getTransferLogsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getTransferLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // The reference stored here is a brand-new list whenever something was removed. Code
            // holding the earlier reference keeps seeing the handler that was just taken out.
            remove {
                System.EventHandler<getTransferLogsCompletedEventArgs> handler = this.getTransferLogsCompletedHandler;
                System.EventHandler<getTransferLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getTransferLogsCompletedEventArgs> handler3 = ((System.EventHandler<getTransferLogsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getTransferLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Any caller that already read the old saveComLogsCompletedHandler list and invokes it
        /// still runs a handler removed meanwhile, because removal builds a new list instead of
        /// editing the old one.
        /// </summary>
        public event System.EventHandler<saveComLogsCompletedEventArgs> saveComLogsCompleted {
            add {
                System.EventHandler<saveComLogsCompletedEventArgs> handler = this.saveComLogsCompletedHandler;
                System.EventHandler<saveComLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveComLogsCompletedEventArgs> handler3 = ((System.EventHandler<saveComLogsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveComLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<saveComLogsCompletedEventArgs> handler = this.saveComLogsCompletedHandler;
                System.EventHandler<saveComLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<saveComLogsCompletedEventArgs> handler3 = ((System.EventHandler<saveComLogsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.saveComLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Combine and Remove each copy the invocation list, so the cost of an add or remove on
        /// printComLogsCompleted grows with the number of subscribers already present, and a retry
        /// repeats that copy.
        /// </summary>
        public event System.EventHandler<printComLogsCompletedEventArgs> printComLogsCompleted {
            add {
                System.EventHandler<printComLogsCompletedEventArgs> handler = this.printComLogsCompletedHandler;
                System.EventHandler<printComLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<printComLogsCompletedEventArgs> handler3 = ((System.EventHandler<printComLogsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.printComLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // A failed pass costs only the list built by Remove. The loop then rebuilds from the
            // newer value that CompareExchange returned, never from the stale handler2.
            remove {
                System.EventHandler<printComLogsCompletedEventArgs> handler = this.printComLogsCompletedHandler;
                System.EventHandler<printComLogsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<printComLogsCompletedEventArgs> handler3 = ((System.EventHandler<printComLogsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.printComLogsCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// The accessors of getFontDiskListCompleted and every other event here differ only in
        /// field and EventArgs type. A change to one loop has to be repeated in each event's
        /// accessors to keep them behaving alike.
        /// </summary>
        public event System.EventHandler<getFontDiskListCompletedEventArgs> getFontDiskListCompleted {
            add {
                System.EventHandler<getFontDiskListCompletedEventArgs> handler = this.getFontDiskListCompletedHandler;
                System.EventHandler<getFontDiskListCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getFontDiskListCompletedEventArgs> handler3 = ((System.EventHandler<getFontDiskListCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getFontDiskListCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<getFontDiskListCompletedEventArgs> handler = this.getFontDiskListCompletedHandler;
                System.EventHandler<getFontDiskListCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getFontDiskListCompletedEventArgs> handler3 = ((System.EventHandler<getFontDiskListCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getFontDiskListCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Remove under contention: the field holds X+Y, thread 1 removes X and thread 2 adds Z. If
        /// the add wins, the field becomes X+Y+Z, and the remove retries on that list and leaves
        /// Y+Z. If the remove wins first, the add retries on Y and stores Y+Z. Either order ends at
        /// Y+Z.
        /// </summary>
        public event System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> getNoFontDiskDriveListCompleted {
            add {
                System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> handler = this.getNoFontDiskDriveListCompletedHandler;
                System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> handler3 = ((System.EventHandler<getNoFontDiskDriveListCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getNoFontDiskDriveListCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> handler = this.getNoFontDiskDriveListCompletedHandler;
                System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> handler3 = ((System.EventHandler<getNoFontDiskDriveListCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getNoFontDiskDriveListCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// addFontDiskCompletedHandler is written here only after Combine has returned. If building
        /// the list fails, the field keeps its previous subscribers.
        /// </summary>
        public event System.EventHandler<addFontDiskCompletedEventArgs> addFontDiskCompleted {
            add {
                System.EventHandler<addFontDiskCompletedEventArgs> handler = this.addFontDiskCompletedHandler;
                System.EventHandler<addFontDiskCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<addFontDiskCompletedEventArgs> handler3 = ((System.EventHandler<addFontDiskCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.addFontDiskCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removing from addFontDiskCompleted while another thread adds the same handler can
            // leave it subscribed or not, depending on which CompareExchange lands first. Both
            // outcomes match some one-at-a-time order of the two calls.
            remove {
                System.EventHandler<addFontDiskCompletedEventArgs> handler = this.addFontDiskCompletedHandler;
                System.EventHandler<addFontDiskCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<addFontDiskCompletedEventArgs> handler3 = ((System.EventHandler<addFontDiskCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.addFontDiskCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// changeFontDiskCompletedHandler follows the same rules as the others. It returns to null
        /// once every handler added here has been removed again, with each add matched by a -= of
        /// an equal delegate.
        /// </summary>
        public event System.EventHandler<changeFontDiskCompletedEventArgs> changeFontDiskCompleted {
            add {
                System.EventHandler<changeFontDiskCompletedEventArgs> handler = this.changeFontDiskCompletedHandler;
                System.EventHandler<changeFontDiskCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<changeFontDiskCompletedEventArgs> handler3 = ((System.EventHandler<changeFontDiskCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.changeFontDiskCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Like every remove accessor in this class, this one leaves the field untouched when
            // value is absent. The only write is the CompareExchange of a reference that equals
            // the one already stored.
            remove {
                System.EventHandler<changeFontDiskCompletedEventArgs> handler = this.changeFontDiskCompletedHandler;
                System.EventHandler<changeFontDiskCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<changeFontDiskCompletedEventArgs> handler3 = ((System.EventHandler<changeFontDiskCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.changeFontDiskCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
    }
}
