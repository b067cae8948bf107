/*
 * Keeps subscriber lists for a set of public completion events on a SOAP HTTP client class, whose
 * names start with MD2_ or EWS_. Each event has its own delegate-typed field, and its add and
 * remove accessors read and replace that field with the same lock-free pattern. The pattern reads
 * the field, builds a new delegate with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange. It retries until no other thread changed the field in between.
 * Delegates are immutable, so a thread that already read a field keeps a stable invocation list
 * while subscriptions change. None of the code here invokes the handlers; it only maintains the
 * lists.
 */
namespace AldeNia.liveservice {
    public partial class laemws : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to MD2_DeleteCompleted are stored in az. The accessors below write az only
        /// through a compare-and-swap, so concurrent subscribe and unsubscribe calls on different
        /// threads cannot overwrite each other's change.
        /// </summary>
        public event MD2_DeleteCompletedEventHandler MD2_DeleteCompleted {
            add {
                // handler holds the value last seen in the field and d is the snapshot the new
                // delegate is built from. Keeping both lets the loop tell whether the swap used a
                // stale snapshot.
                MD2_DeleteCompletedEventHandler handler, d;
                // A plain read is enough for a first guess. If it is stale, CompareExchange fails
                // and returns the current value, which seeds the next pass.
                handler = this.az;
                // The loop ends once CompareExchange returns the snapshot d itself. The two are
                // compared as object references because delegate == compares invocation lists, and
                // two distinct delegates with equal lists would end the loop even though the swap
                // failed.
                do
                {
                    // Fixing the snapshot for this pass makes Combine and the later comparison
                    // refer to the same delegate instance.
                    d = handler;
                    // CompareExchange writes Combine(d, value) into az only if az still equals
                    // handler, and it returns whatever az held before; the cast is needed because
                    // Combine returns Delegate. Worked case: az holds A and this thread adds B
                    // while another thread stores C. CompareExchange sees C, writes nothing and
                    // returns C, so the next pass uses d = C and publishes C+B. Combine(null, B)
                    // yields B, so the first subscriber needs no special case.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.az, (MD2_DeleteCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            // Removal uses the same retry loop with Delegate.Remove, so a handler removed while
            // another thread subscribes is neither lost nor brought back.
            remove {
                MD2_DeleteCompletedEventHandler handler, d;
                handler = this.az;
                do
                {
                    d = handler;
                    // Delegate.Remove drops the last occurrence of value's invocation list from d.
                    // If az holds A+B+A, removing A gives A+B. Removing the only handler gives
                    // null, so az becomes null. Removing a handler that is not present returns d
                    // unchanged, so the swap writes the same reference and the loop ends after one
                    // pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.az, (MD2_DeleteCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// MD2_EnumDomainsCompleted keeps its subscribers in ba, apart from every other event's
        /// field. Subscribing here never touches the list in az, and retries on ba never contend
        /// with retries on az.
        /// </summary>
        public event MD2_EnumDomainsCompletedEventHandler MD2_EnumDomainsCompleted {
            add {
                MD2_EnumDomainsCompletedEventHandler handler, d;
                handler = this.ba;
                do
                {
                    d = handler;
                    // The new combined delegate is published to ba only if ba still equals the
                    // snapshot; otherwise the returned current value drives another pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ba, (MD2_EnumDomainsCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                MD2_EnumDomainsCompletedEventHandler handler, d;
                handler = this.ba;
                do
                {
                    d = handler;
                    // When ba is null, Delegate.Remove(null, value) returns null, the swap stores
                    // null over null, and the loop exits at once.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ba, (MD2_EnumDomainsCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }

        /// <summary>
        /// MD2_EnumDomains1Completed has its own delegate type and field bb. A handler must match
        /// that declared type, so it cannot be attached here through the MD2_EnumDomainsCompleted
        /// accessors or the reverse.
        /// </summary>
        public event MD2_EnumDomains1CompletedEventHandler MD2_EnumDomains1Completed {
            add {
                MD2_EnumDomains1CompletedEventHandler handler, d;
                handler = this.bb;
                do
                {
                    d = handler;
                    // Adding the same handler twice to bb is allowed, because Combine appends it
                    // again and it appears twice in the invocation list. One removal takes away
                    // only the last copy.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bb, (MD2_EnumDomains1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                MD2_EnumDomains1CompletedEventHandler handler, d;
                handler = this.bb;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bb, (MD2_EnumDomains1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// MD2_EnumMembersCompleted stores its handlers in bc using the same compare-and-swap loop,
        /// so the same ordering and retry rules hold for bc as for az.
        /// </summary>
        public event MD2_EnumMembersCompletedEventHandler MD2_EnumMembersCompleted {
            add {
                MD2_EnumMembersCompletedEventHandler handler, d;
                handler = this.bc;
                do
                {
                    d = handler;
                    // Combine places value after the handlers already in bc, so the list follows
                    // subscription order. Adding H1 and then H2 gives H1+H2.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bc, (MD2_EnumMembersCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                MD2_EnumMembersCompletedEventHandler handler, d;
                handler = this.bc;
                do
                {
                    d = handler;
                    // If bc holds H1+H2, removing H1 leaves the single delegate H2 rather than a
                    // one-item list wrapper.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bc, (MD2_EnumMembersCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// MD2_EnumMembers1Completed keeps its own list in bd, independent of bc even though the
        /// names differ only by a digit.
        /// </summary>
        public event MD2_EnumMembers1CompletedEventHandler MD2_EnumMembers1Completed {
            add {
                MD2_EnumMembers1CompletedEventHandler handler, d;
                handler = this.bd;
                do
                {
                    d = handler;
                    // Each failed CompareExchange discards the delegate built from the stale
                    // snapshot and recomputes Combine from the fresh value. A handler added by
                    // another thread in the meantime is therefore kept.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bd, (MD2_EnumMembers1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                MD2_EnumMembers1CompletedEventHandler handler, d;
                handler = this.bd;
                do
                {
                    d = handler;
                    // Remove matches by delegate equality (same method and target), not by
                    // instance identity. Unsubscribing with a newly created delegate for the same
                    // instance method still finds the entry in bd.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bd, (MD2_EnumMembers1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// MD2_CountMembersCompleted subscriptions live in be and follow the same read, build, swap
        /// and retry steps.
        /// </summary>
        public event MD2_CountMembersCompletedEventHandler MD2_CountMembersCompleted {
            add {
                MD2_CountMembersCompletedEventHandler handler, d;
                handler = this.be;
                do
                {
                    d = handler;
                    // Worked case: be is null, adding H stores H; adding H2 next builds H+H2 from
                    // the snapshot H and swaps it in.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.be, (MD2_CountMembersCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                MD2_CountMembersCompletedEventHandler handler, d;
                handler = this.be;
                do
                {
                    d = handler;
                    // Removing H from H+H2 in be yields H2; removing H2 after that yields null.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.be, (MD2_CountMembersCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// MD2_CountMembers1Completed uses bf, so its subscribers are tracked apart from those in
        /// be.
        /// </summary>
        public event MD2_CountMembers1CompletedEventHandler MD2_CountMembers1Completed {
            add {
                MD2_CountMembers1CompletedEventHandler handler, d;
                handler = this.bf;
                do
                {
                    d = handler;
                    // If no other thread touches bf, the first CompareExchange succeeds, returns
                    // d, and the loop runs exactly once.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bf, (MD2_CountMembers1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                MD2_CountMembers1CompletedEventHandler handler, d;
                handler = this.bf;
                do
                {
                    d = handler;
                    // Under contention the removal may run several passes, but each pass removes
                    // value from the current snapshot only, so one call removes at most one
                    // occurrence.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bf, (MD2_CountMembers1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// MD2_GetStateCompleted keeps its list in bg, with the same accessor pattern.
        /// </summary>
        public event MD2_GetStateCompletedEventHandler MD2_GetStateCompleted {
            add {
                MD2_GetStateCompletedEventHandler handler, d;
                handler = this.bg;
                do
                {
                    d = handler;
                    // The published value in bg is always a complete delegate built from one
                    // snapshot, never a partly updated list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bg, (MD2_GetStateCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                MD2_GetStateCompletedEventHandler handler, d;
                handler = this.bg;
                do
                {
                    d = handler;
                    // Passing null as value leaves bg as it is: Remove(d, null) returns d and the
                    // loop exits after one pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bg, (MD2_GetStateCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_GetCountCompleted stores its handlers in bh. The EWS_ events below repeat the
        /// same per-event field scheme, each with its own field.
        /// </summary>
        public event EWS_Email_GetCountCompletedEventHandler EWS_Email_GetCountCompleted {
            add {
                EWS_Email_GetCountCompletedEventHandler handler, d;
                handler = this.bh;
                do
                {
                    d = handler;
                    // The swap on bh succeeds only when bh still references the snapshot; a
                    // changed bh returns its new value and the combination is rebuilt.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bh, (EWS_Email_GetCountCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_GetCountCompletedEventHandler handler, d;
                handler = this.bh;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bh, (EWS_Email_GetCountCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_GetCount1Completed uses bi and its own delegate type, separate from
        /// EWS_Email_GetCountCompleted.
        /// </summary>
        public event EWS_Email_GetCount1CompletedEventHandler EWS_Email_GetCount1Completed {
            add {
                EWS_Email_GetCount1CompletedEventHandler handler, d;
                handler = this.bi;
                do
                {
                    d = handler;
                    // Combining with a null value returns d, so adding null to bi leaves the list
                    // unchanged.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bi, (EWS_Email_GetCount1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_GetCount1CompletedEventHandler handler, d;
                handler = this.bi;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bi, (EWS_Email_GetCount1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_GetCount2Completed keeps its list in bj.
        /// </summary>
        public event EWS_Email_GetCount2CompletedEventHandler EWS_Email_GetCount2Completed {
            add {
                EWS_Email_GetCount2CompletedEventHandler handler, d;
                handler = this.bj;
                do
                {
                    d = handler;
                    // Same retry rule on bj: a stale snapshot makes CompareExchange return the
                    // current value for another pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bj, (EWS_Email_GetCount2CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_GetCount2CompletedEventHandler handler, d;
                handler = this.bj;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bj, (EWS_Email_GetCount2CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_GetCount3Completed keeps its list in bk, with the same add and remove
        /// semantics.
        /// </summary>
        public event EWS_Email_GetCount3CompletedEventHandler EWS_Email_GetCount3Completed {
            add {
                EWS_Email_GetCount3CompletedEventHandler handler, d;
                handler = this.bk;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bk, (EWS_Email_GetCount3CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_GetCount3CompletedEventHandler handler, d;
                handler = this.bk;
                do
                {
                    d = handler;
                    // Removing a handler that was never added to bk returns the snapshot
                    // unchanged, so unsubscribing twice is harmless.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bk, (EWS_Email_GetCount3CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_GetCompleted stores its subscribers in bl.
        /// </summary>
        public event EWS_Email_GetCompletedEventHandler EWS_Email_GetCompleted {
            add {
                EWS_Email_GetCompletedEventHandler handler, d;
                handler = this.bl;
                do
                {
                    d = handler;
                    // Subscribers are kept in bl in the order they were added; a concurrent add
                    // that wins the race appears before this one.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bl, (EWS_Email_GetCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_GetCompletedEventHandler handler, d;
                handler = this.bl;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bl, (EWS_Email_GetCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_Get1Completed uses bm, independent of bl.
        /// </summary>
        public event EWS_Email_Get1CompletedEventHandler EWS_Email_Get1Completed {
            add {
                EWS_Email_Get1CompletedEventHandler handler, d;
                handler = this.bm;
                do
                {
                    d = handler;
                    // The cast turns the Delegate returned by Combine back into
                    // EWS_Email_Get1CompletedEventHandler so it can be stored in bm.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bm, (EWS_Email_Get1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_Get1CompletedEventHandler handler, d;
                handler = this.bm;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bm, (EWS_Email_Get1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_FindCompleted keeps its subscribers in bn.
        /// </summary>
        public event EWS_Email_FindCompletedEventHandler EWS_Email_FindCompleted {
            add {
                EWS_Email_FindCompletedEventHandler handler, d;
                handler = this.bn;
                do
                {
                    d = handler;
                    // Retries on bn happen only when another thread changes bn between the read
                    // and the swap.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bn, (EWS_Email_FindCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_FindCompletedEventHandler handler, d;
                handler = this.bn;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bn, (EWS_Email_FindCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_Find1Completed uses bo, separate from the other Find events.
        /// </summary>
        public event EWS_Email_Find1CompletedEventHandler EWS_Email_Find1Completed {
            add {
                EWS_Email_Find1CompletedEventHandler handler, d;
                handler = this.bo;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bo, (EWS_Email_Find1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_Find1CompletedEventHandler handler, d;
                handler = this.bo;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bo, (EWS_Email_Find1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_Find2Completed uses bp with the identical loop.
        /// </summary>
        public event EWS_Email_Find2CompletedEventHandler EWS_Email_Find2Completed {
            add {
                EWS_Email_Find2CompletedEventHandler handler, d;
                handler = this.bp;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bp, (EWS_Email_Find2CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_Find2CompletedEventHandler handler, d;
                handler = this.bp;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bp, (EWS_Email_Find2CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_Find3Completed uses bq with the identical loop.
        /// </summary>
        public event EWS_Email_Find3CompletedEventHandler EWS_Email_Find3Completed {
            add {
                EWS_Email_Find3CompletedEventHandler handler, d;
                handler = this.bq;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bq, (EWS_Email_Find3CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_Find3CompletedEventHandler handler, d;
                handler = this.bq;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bq, (EWS_Email_Find3CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_Find4Completed uses br with the identical loop.
        /// </summary>
        public event EWS_Email_Find4CompletedEventHandler EWS_Email_Find4Completed {
            add {
                EWS_Email_Find4CompletedEventHandler handler, d;
                handler = this.br;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.br, (EWS_Email_Find4CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_Find4CompletedEventHandler handler, d;
                handler = this.br;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.br, (EWS_Email_Find4CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_Find5Completed uses bs. Each numbered Find event keeps its own field, so
        /// handlers on one never receive another's completion.
        /// </summary>
        public event EWS_Email_Find5CompletedEventHandler EWS_Email_Find5Completed {
            add {
                EWS_Email_Find5CompletedEventHandler handler, d;
                handler = this.bs;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bs, (EWS_Email_Find5CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_Find5CompletedEventHandler handler, d;
                handler = this.bs;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bs, (EWS_Email_Find5CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_SelectCompleted keeps its list in bt.
        /// </summary>
        public event EWS_Email_SelectCompletedEventHandler EWS_Email_SelectCompleted {
            add {
                EWS_Email_SelectCompletedEventHandler handler, d;
                handler = this.bt;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bt, (EWS_Email_SelectCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_SelectCompletedEventHandler handler, d;
                handler = this.bt;
                do
                {
                    d = handler;
                    // If bt holds S+S and S is removed, bt becomes S, since only the last
                    // occurrence is dropped.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bt, (EWS_Email_SelectCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_CreateCompleted stores its handlers in bu.
        /// </summary>
        public event EWS_Email_CreateCompletedEventHandler EWS_Email_CreateCompleted {
            add {
                EWS_Email_CreateCompletedEventHandler handler, d;
                handler = this.bu;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bu, (EWS_Email_CreateCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_CreateCompletedEventHandler handler, d;
                handler = this.bu;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bu, (EWS_Email_CreateCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_Create1Completed uses bv, separate from bu.
        /// </summary>
        public event EWS_Email_Create1CompletedEventHandler EWS_Email_Create1Completed {
            add {
                EWS_Email_Create1CompletedEventHandler handler, d;
                handler = this.bv;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bv, (EWS_Email_Create1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_Create1CompletedEventHandler handler, d;
                handler = this.bv;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bv, (EWS_Email_Create1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Email_DeleteCompleted keeps its list in bw.
        /// </summary>
        public event EWS_Email_DeleteCompletedEventHandler EWS_Email_DeleteCompleted {
            add {
                EWS_Email_DeleteCompletedEventHandler handler, d;
                handler = this.bw;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bw, (EWS_Email_DeleteCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Email_DeleteCompletedEventHandler handler, d;
                handler = this.bw;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bw, (EWS_Email_DeleteCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Appointment_CreateCompleted keeps its list in bx, separate from the email Create
        /// events.
        /// </summary>
        public event EWS_Appointment_CreateCompletedEventHandler EWS_Appointment_CreateCompleted {
            add {
                EWS_Appointment_CreateCompletedEventHandler handler, d;
                handler = this.bx;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bx, (EWS_Appointment_CreateCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Appointment_CreateCompletedEventHandler handler, d;
                handler = this.bx;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bx, (EWS_Appointment_CreateCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Appointment_Create1Completed stores its handlers in bz.
        /// </summary>
        public event EWS_Appointment_Create1CompletedEventHandler EWS_Appointment_Create1Completed {
            add {
                EWS_Appointment_Create1CompletedEventHandler handler, d;
                handler = this.bz;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bz, (EWS_Appointment_Create1CompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Appointment_Create1CompletedEventHandler handler, d;
                handler = this.bz;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.bz, (EWS_Appointment_Create1CompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
        
        /// <summary>
        /// EWS_Appointment_DeleteCompleted keeps its list in ca, the field of the last event
        /// accessor pair here.
        /// </summary>
        public event EWS_Appointment_DeleteCompletedEventHandler EWS_Appointment_DeleteCompleted {
            add {
                EWS_Appointment_DeleteCompletedEventHandler handler, d;
                handler = this.ca;
                do
                {
                    d = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ca, (EWS_Appointment_DeleteCompletedEventHandler)System.Delegate.Combine(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
            remove {
                EWS_Appointment_DeleteCompletedEventHandler handler, d;
                handler = this.ca;
                do
                {
                    d = handler;
                    // When the last handler in ca is removed, null is swapped in, and a later add
                    // starts again from Combine(null, value).
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ca, (EWS_Appointment_DeleteCompletedEventHandler)System.Delegate.Remove(d, value), handler);
                }
                while ((object)handler != (object)d);
            }
        }
    }
}
