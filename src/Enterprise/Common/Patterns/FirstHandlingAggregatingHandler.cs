/*
 * Checks the child list once at construction. For each item it then scans the children in order,
 * first to test acceptance and again to find and call the accepting child.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Patterns
{
    /// <summary>
    /// Класс представляет собой агрегатор:
    /// у него есть список дочерних хендлеров, которым он делегирует всю работу;
    /// переданный первым дочерний хендлер, который смог обработать item, и считается 
    /// обработчиком.
    /// </summary>
    public class FirstHandlingAggregatingHandler<TItem, TResult> : HandlerBase<TItem, TResult>
    {
        private readonly IEnumerable<IHandler<TItem, TResult>> _aggregatedHandlers;

        public FirstHandlingAggregatingHandler(IEnumerable<IHandler<TItem, TResult>> aggregatedHandlers)
        {
            CheckListConstraints(aggregatedHandlers);

            // The sequence is stored as given, so a lazy or later-changed sequence is enumerated
            // again on every call. The null check above covered only its contents at construction.
            _aggregatedHandlers = aggregatedHandlers;
        }

        public FirstHandlingAggregatingHandler(params IHandler<TItem, TResult>[] aggregatedHandlers)
            : this((IEnumerable<IHandler<TItem, TResult>>)aggregatedHandlers)
        {
        }

        public override bool CanHandle(TItem item)
        {
            return _aggregatedHandlers.Any(handler => handler.CanHandle(item));
        }

        protected override TResult GuardedHandle(TItem item)
        {
            // With child A rejecting and B accepting, Handle tests A and B in CanHandle, tests
            // them again here, and B's own Handle may test B once more. An empty list makes
            // CanHandle false, so the base Handle throws.
            return _aggregatedHandlers.First(handler => handler.CanHandle(item)).Handle(item);
        }

        private static void CheckListConstraints(IEnumerable<IHandler<TItem, TResult>> aggregatedHandlers)
        {
            AdvancedGuard.CheckValuesNotNull(new { aggregatedHandlers });

            Guard.CheckTrue(
                false == aggregatedHandlers.Any(item => item == null),
                () => new ArgumentException("aggregatedHandlers contains at least one null element", "aggregatedHandlers"));
        }
    }
}
