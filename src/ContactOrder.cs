/*
 * Orders friend cards by their Login_state value. LinqDescending builds a new collection with
 * nonzero states first and zero-state cards last. CarteSequence compares states with higher values
 * first. BaseObservableCollection adds an in-place insertion sort to an observable collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solredex.CC.AppStaticHelper
{
    public class LinqSequence
    {
        /// <summary>
        ///  在线按状态排序在前,离线不变
        /// </summary>
       public static System.Collections.ObjectModel.ObservableCollection<MainModel.FriedCarte> LinqDescending(System.Collections.ObjectModel.ObservableCollection<MainModel.FriedCarte> friedCarte_List)
       {
           // Offline entries keep their input order. Both queries are deferred and only run when
           // they are enumerated below.
           var offLineList = from carte in friedCarte_List where carte.Login_state == 0 select carte;

           // orderby sorts ascending and is stable, so states 0,2,1,0,3 become 1,2,3 followed by
           // the two 0 cards in input order.
           var onLineList = from carte in friedCarte_List where carte.Login_state != 0 orderby carte.Login_state select carte;

           // Building the collection runs the query; because it is a new collection, the caller's
           // input keeps its original order.
           System.Collections.ObjectModel.ObservableCollection<MainModel.FriedCarte> new_CarteList = new System.Collections.ObjectModel.ObservableCollection<MainModel.FriedCarte>(onLineList);

          

           foreach (MainModel.FriedCarte carte in offLineList)
           {
               new_CarteList.Add(carte);
           }

           return new_CarteList;
           
       }

    }
    /// <summary>
    /// 状态倒序
    /// </summary>
    public class CarteSequence : IComparer<MainModel.FriedCarte>
    {
        public int Compare(MainModel.FriedCarte x, MainModel.FriedCarte y)
        {
            // The arguments are swapped, so higher states sort first: x=1 and y=3 gives
            // 3.CompareTo(1) = 1, which places x after y.
            return y.Login_state.CompareTo(x.Login_state);
        }
    }


    public class BaseObservableCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
        {
            public void Sort()
            {
                Sort(Comparer<T>.Default);
            }

            public void Sort(IComparer<T> comparer)
            {
                // Each element is shifted left past larger ones; the strict > 0 keeps equal
                // elements in their order. Writes go through Items, so no change notifications are
                // raised.
                for (int i = 1; i < this.Count; i++)
                {
                    T key = this.Items[i];

                    int j;

                    // For 3,1,2: at i=1, 3 shifts right and 1 lands at 0; at i=2, 3 shifts and 2
                    // lands at 1, giving 1,2,3.
                    for (j = i; j > 0 && comparer.Compare(this.Items[j - 1], key) > 0; j--)
                    {
                        this.Items[j] = this.Items[j - 1];
                    }

                    this.Items[j] = key;
                }
            }
        }

}
