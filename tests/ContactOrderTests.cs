/*
 * Checks both friend orderings on the states 0, 2, 1, 0, 1, and checks the Sort overload that
 * takes no comparer. FriedCarte keeps default equality, so the sequence asserts compare object
 * identity and show where each equal state lands.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.MainModel;
using Xunit;

namespace Solredex.CC.AppStaticHelper.Tests
{
    public class ContactOrderTests
    {
        private static FriedCarte[] Friends(params int[] states)
        {
            return states.Select(s => new FriedCarte { Login_state = s }).ToArray();
        }

        [Fact]
        public void LinqDescending_PutsOnlineAscendingFirstThenOfflineInInputOrder()
        {
            FriedCarte[] f = Friends(0, 2, 1, 0, 1);
            var input = new ObservableCollection<FriedCarte>(f);

            var result = LinqSequence.LinqDescending(input);

            // Online states 1, 1, 2 come first in ascending order, then the two offline friends in
            // input order; a new collection is returned and the input is left unchanged.
            Assert.Equal(new[] { f[2], f[4], f[1], f[0], f[3] }, result);
            Assert.NotSame(input, result);
            Assert.Equal(f, input);
        }

        [Fact]
        public void SortWithCarteSequence_PutsHighestStateFirstStablyAndRaisesNoEvents()
        {
            FriedCarte[] f = Friends(0, 2, 1, 0, 1);
            var list = new BaseObservableCollection<FriedCarte>();
            foreach (FriedCarte carte in f) list.Add(carte);
            int events = 0;
            list.CollectionChanged += (s, e) => events++;

            list.Sort(new CarteSequence());

            // State 2 comes first, then the two 1s and the two 0s, each pair in input order.
            Assert.Equal(new[] { f[1], f[2], f[4], f[0], f[3] }, list);
            Assert.Equal(0, events);
        }

        [Fact]
        public void Sort_UsesTheDefaultComparer()
        {
            var list = new BaseObservableCollection<int> { 3, 1, 2 };

            list.Sort();

            Assert.Equal(new[] { 1, 2, 3 }, list);
        }
    }
}
