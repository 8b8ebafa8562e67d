/*
 * Builds one friend per argument from its integer login state and prints the friends twice: first
 * in the order LinqDescending returns, then after a BaseObservableCollection copy is sorted with
 * CarteSequence.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.MainModel;

namespace ContactOrder
{
    /// <summary>
    /// 按参数给出的登录状态排列好友, 打印两种顺序: #输入位置:状态
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // int.Parse throws on any argument that is not an integer.
            List<FriedCarte> friends = args.Select(a => new FriedCarte { Login_state = int.Parse(a) }).ToList();

            Print(LinqSequence.LinqDescending(new ObservableCollection<FriedCarte>(friends)), friends);

            BaseObservableCollection<FriedCarte> sorted = new BaseObservableCollection<FriedCarte>();
            foreach (FriedCarte carte in friends)
            {
                sorted.Add(carte);
            }
            sorted.Sort(new CarteSequence());

            Print(sorted, friends);
        }

        private static void Print(IEnumerable<FriedCarte> order, List<FriedCarte> friends)
        {
            // IndexOf matches by reference because FriedCarte keeps default equality, so friends
            // with equal states still show their own input positions.
            Console.WriteLine(string.Join(" ", order.Select(c => "#" + friends.IndexOf(c) + ":" + c.Login_state)));
        }
    }
}
