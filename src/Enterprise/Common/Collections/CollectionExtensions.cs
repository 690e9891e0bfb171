/*
 * Extension helpers over sequences and collections: picking a matched element with a fallback,
 * bulk add, remove and replace, joining to strings, wrapping as read-only, mirroring an
 * ObservableCollection's changes into callbacks, and searching a tree. Most helpers reject null
 * arguments through AdvancedGuard before doing any work. The generic JoinToString overloads funnel
 * into the string overload, and the tree First builds on the tree FirstOrDefault.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Enterprise.Common.Collections
{
    public static class CollectionExtensions
    {
        public static void DoWithSingleElement<T>(this IEnumerable<T> collection, Func<T, bool> matchElement, Action<T> actOnElement, Action ifNoElementFound) where T : class
        {
            AdvancedGuard.CheckValuesNotNull(new { collection, matchElement, actOnElement, ifNoElementFound });

            // SingleOrDefault throws InvalidOperationException when more than one element matches;
            // a match that is itself null counts as no match and runs the fallback.
            var element = collection.SingleOrDefault(matchElement);
            if (element == null)
            {
                ifNoElementFound();
                return;
            }

            actOnElement(element);
        }

        public static TResult SelectDefaultableSingleElement<T, TResult>(this IEnumerable<T> collection, Func<T, bool> matchElement, Func<T, TResult> getResult, Func<TResult> getDefaultResult) where T : class
        {
            AdvancedGuard.CheckValuesNotNull(new { collection, matchElement, getResult, getDefaultResult });

            var element = collection.SingleOrDefault(matchElement);
            if (element == null)
            {
                return getDefaultResult();
            }

            return getResult(element);
        }

        public static TResult SelectDefaultableFirstElement<T, TResult>(this IEnumerable<T> collection, Func<T, bool> matchElement, Func<T, TResult> getResult, Func<TResult> getDefaultResult) where T : class
        {
            AdvancedGuard.CheckValuesNotNull(new { collection, matchElement, getResult, getDefaultResult });

            // Unlike the single variant, several matches are allowed and the first in sequence
            // order wins.
            var element = collection.FirstOrDefault(matchElement);
            if (element == null)
            {
                return getDefaultResult();
            }

            return getResult(element);
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            AdvancedGuard.CheckValuesNotNull(new {source, action});

            foreach (var item in source)
            {
                action(item);
            }
        }

        public static void AddRange<T>(this ICollection<T> source, IEnumerable<T> items)
        {
            AdvancedGuard.CheckValuesNotNull(new {source, items});

            // A List<T> gets its own AddRange; any other collection receives the items one at a
            // time through Add.
            var sourceAsList = source as List<T>;
            if (sourceAsList != null)
            {
                sourceAsList.AddRange(items);
            }
            else
            {
                items.ForEach(source.Add);
            }
        }

        public static IEnumerable<T> ConcatIf<T>(this IEnumerable<T> first, bool doConcat, IEnumerable<T> second)
        {
            // There is no guard here; when doConcat is false, second is never touched and first is
            // returned as the same instance.
            if (!doConcat)
            {
                return first;
            }
            return first.Concat(second);
        }

        public static void RemoveRange<T>(this ICollection<T> source, IEnumerable<T> items)
        {
            AdvancedGuard.CheckValuesNotNull(new { source, items });

            // Each item removes at most one matching entry, and items absent from source are
            // ignored.
            items.ForEach(item => source.Remove(item));
        }

        public static void ReplaceContentWithRange<T>(this ICollection<T> source, IEnumerable<T> items)
        {
            AdvancedGuard.CheckValuesNotNull(new { source, items });

            source.Clear();
            source.AddRange(items);
        }

        public static bool AreAllElementsUnique<T>(this IEnumerable<T> collection)
        {
            AdvancedGuard.CheckValuesNotNull(new {collection});
            // Enumerates the sequence twice using default equality, and an empty sequence counts
            // as unique. For [1, 2, 2], Distinct gives 2 against 3, so the result is false.
            return collection.Distinct().Count() == collection.Count();
        }

        public static string JoinToString(this IEnumerable<string> source, object separator)
        {
            AdvancedGuard.CheckValuesNotNull(new {source});
            
            // A null separator joins the items with nothing between them; any other object is used
            // through its ToString text.
            var actualSeparator = separator != null ? separator.ToString() : string.Empty;
            var sourceAsArray = source as string[] ?? source.ToArray();
            
            return String.Join(actualSeparator, sourceAsArray);
        }

        public static string JoinToString<T>(this IEnumerable<T> source, object separator)
        {
            AdvancedGuard.CheckValuesNotNull(new { source });

            // Each item is turned into text with ToString, so this overload cannot join null
            // items.
            return source.Select(item => item.ToString()).JoinToString(separator);
        }

        public static string JoinToString<T>(this IEnumerable<T> source, object separator, Func<T, string> selector)
        {
            AdvancedGuard.CheckValuesNotNull(new { source, selector });

            return source.Select(selector).JoinToString(separator);
        }

        public static ReadOnlyCollection<T> ToReadOnlyCollection<T>(this IEnumerable<T> source)
        {
            AdvancedGuard.CheckValuesNotNull(new { source });

            // An existing ReadOnlyCollection is returned as it is. Any IList is wrapped without
            // copying, so later changes to it show through. Other sequences are copied into a new
            // list first.
            var sourceAsReadOnlyCollection = source as ReadOnlyCollection<T>;
            if (sourceAsReadOnlyCollection != null)
            {
                return sourceAsReadOnlyCollection;
            }

            var sourceAsList = source as IList<T> ?? source.ToList();
            return new ReadOnlyCollection<T>(sourceAsList);
        }

        public static void SubscribeToCollectionChanged<T>(this ObservableCollection<T> source, Action<T> addAction, Action<T> removeAction, Action finallyAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { source, addAction, removeAction, finallyAction });

            // A Reset event carries no old items, so allItems is the only record of what to pass
            // to removeAction; items already in source before subscribing are not in it.
            var allItems = new List<T>();
            source.CollectionChanged += (a, eventArgs) =>
                {
                    try
                    {
                        if (eventArgs.Action == NotifyCollectionChangedAction.Reset)
                        {
                            allItems.ForEach(removeAction);
                            allItems.Clear();
                            return;
                        }

                        // New items are handled before old ones, so on a Replace the add action
                        // runs before the remove action.
                        if (eventArgs.NewItems != null)
                        {
                            var newItems = eventArgs.NewItems.Cast<T>();
                            newItems.ForEach(addAction);
                            allItems.AddRange(newItems);
                        }

                        if (eventArgs.OldItems != null)
                        {
                            var oldItems = eventArgs.OldItems.Cast<T>();
                            oldItems.ForEach(removeAction);
                            allItems.RemoveRange(oldItems);
                        }
                    }
                    finally
                    {
                        // finallyAction runs once after every change event, even when an add or
                        // remove action throws.
                        finallyAction();
                    }
                };
        }

        public static TKey GetKeyByValue<TKey, TValue>(this ICollection<KeyValuePair<TKey, TValue>> source, TValue value)
		{
            AdvancedGuard.CheckValuesNotNull(new { source, value });
            
            // Compares with value.Equals and throws InvalidOperationException when no pair holds
            // the value; when values repeat, the first pair in enumeration order supplies the key.
            var keyValuePair = source.First(item => item.Value.Equals(value));
			return keyValuePair.Key;
		}

        public static T First<T>(this IEnumerable<T> items, Func<T, bool> predicate, Func<T, IEnumerable<T>> getChildren) where T : class
        {
            AdvancedGuard.CheckValuesNotNull(new { items, predicate, getChildren });

            return Guard.GetNotNull(items.FirstOrDefault(predicate, getChildren), () => new InvalidOperationException("Sequence contains no matching element."));
        }

        public static T FirstOrDefault<T>(this IEnumerable<T> items, Func<T, bool> predicate, Func<T, IEnumerable<T>> getChildren) where T : class
        {
            AdvancedGuard.CheckValuesNotNull(new { items, predicate, getChildren });

            // The whole current level is tested before any children are visited. For items [A, B]
            // where B matches and A's child A1 also matches, B is returned.
            var item = items.FirstOrDefault(predicate);

            if (item == null)
            {
                // Descends into each item's children in order and stops at the first subtree with
                // a match. getChildren must return a sequence, empty for leaves, and the tree must
                // have no cycles or the recursion never ends.
                item = items.Select(it => getChildren(it).FirstOrDefault(predicate, getChildren)).FirstOrDefault(it => it != null);
            }

            return item;
        }

        public static ulong Sum(this IEnumerable<ulong> source)
        {
            AdvancedGuard.CheckValuesNotNull(new { source });
            // Each value is summed as a long, and the total is cast back to ulong.
            return (ulong)source.Select(item => (long)item).Sum();
        }

        public static IEnumerable<T> Yield<T>(params T[] values)
        {
            return values;
        }

        public static IEnumerable<T> Yield<T>(this T value)
        {
            return new[] { value };
        }
    }
}
