/*
 * Keeps process-wide state in static members that other classes read and replace: file name
 * constants, a send sequence counter, the server endpoint, the UDP service, the login reply, and
 * the current user's contact, group and tree-view collections. The static reference fields start
 * as empty collections, while the auto-properties start as null until assigned. The class creates
 * no service, icon or timer itself.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Software.Net.Sockets;
using Solredex.CC.Protocols;
using Solredex.CC.Protocol;
using Solredex.CC.MainModel;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Collections.ObjectModel;


namespace Solredex.CC.AppStaticHelper
{
    public static class AppStaticData
    {
        #region 静态常量
        /// <summary>
        /// These are plain file name strings; nothing in this class opens or checks these files.
        /// </summary>
        public const string MSG = "msg.db";
        public const string REMIN = "remin.db";
        public const string USERINFO = "info.db";
        public const string INDIVIDUALTASK = "individualtask.db";
        public const string CHATEXP = "exp.dll";
        public const string REGION = "Region.dll";
        #endregion

        #region 静态字段
        
        /// <summary>
        /// Each read returns the stored value and then advances it by one. For example, after
        /// Sequence = 5, the next three reads give 5, 6 and 7. Assigning a value sets where
        /// numbering continues.
        /// </summary>
        public static uint Sequence
        {
            get
            {
                if (m_Sequence <= UInt32.MaxValue)
                {
                    return m_Sequence++;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                m_Sequence = value;
            }
        }
        private static uint m_Sequence;

        public static IPEndPoint ServerIp
        {
            get
            {
                // The host name is resolved again on every read of ServerIp, so each access
                // performs a DNS lookup. The first address in the returned list is paired with the
                // fixed port.
                IPAddress[] addresses = Dns.GetHostEntry("server.example").AddressList;

                return new IPEndPoint(addresses[0], 17281);
            }
        }

        /// <summary>
        /// This is null until some caller assigns it; the same holds for LoginReply, NotifyIcon,
        /// the timer and CurrentUserInfo.
        /// </summary>
        public static UdpService NetWorkServer { get; set; }
        /// <summary>
        /// 登录返回
        /// </summary>
        public static LoginReply LoginReply { get; set; }

        /// <summary>
        /// A list of pairs rather than a dictionary keeps insertion order, allows repeated keys,
        /// and means lookups must scan the list.
        /// </summary>
        private static List<KeyValuePair<string, IMRequest>> unreadMessageList = new List<KeyValuePair<string, IMRequest>>();
        /// <summary>
        /// 在线消息图标闪动
        /// </summary>
        public static List<KeyValuePair<string, IMRequest>> UnreadMessageList
        {
            get { return AppStaticData.unreadMessageList; }
            set { AppStaticData.unreadMessageList = value; }
        }


        /// <summary>
        /// Entries are keyed by a uint, and nothing stops the same key from being added twice.
        /// </summary>
        private static List<KeyValuePair<uint, BasicProtocolFamily>> sendList = new List<KeyValuePair<uint, BasicProtocolFamily>>();
        /// <summary>
        /// 所有状态清单
        /// </summary>
        public static List<KeyValuePair<uint, BasicProtocolFamily>> SendList
        {
            // The setter replaces the whole list, so code that kept the previous reference keeps
            // working on the old list; the same applies to every collection property here.
            get { return AppStaticData.sendList; }
            set { AppStaticData.sendList = value; }
        }

        /// <summary>
        /// 托盘图标
        /// </summary>
        public static NotifyIcon NotifyIcon { get; set; }

        public static Timer NotifyIconFlicker_Timer { get; set; }

        public static UserInfoModel CurrentUserInfo { get; set; }

        private static List<CarteGroup> currentUserGroupList = new List<CarteGroup>();
        public static List<CarteGroup> CurrentUserGroupList
        {
            get { return AppStaticData.currentUserGroupList; }
            set { AppStaticData.currentUserGroupList = value; }
        }
        /// <summary>
        /// Each entry pairs a nullable int key with its own observable collection of cards, so both
        /// the outer list and each inner list can raise change notifications.
        /// </summary>
        private static ObservableCollection<KeyValuePair<int?, ObservableCollection<FriedCarte>>> currentCarteList = new ObservableCollection<KeyValuePair<int?, ObservableCollection<FriedCarte>>>();
        /// <summary>
        /// 当前人分组列表（包括分组的好友，用于联系人显示）
        /// </summary>
        public static ObservableCollection<KeyValuePair<int?, ObservableCollection<FriedCarte>>> CurrentCarteList
        {
            get { return AppStaticData.currentCarteList; }
            set { AppStaticData.currentCarteList = value; }
        }

        /// <summary>
        /// This is a separate flat list; nothing in this class keeps it in step with
        /// CurrentCarteList.
        /// </summary>
        private static List<FriedCarte> currentFriedCarteList = new List<FriedCarte>();
        /// <summary>
        /// 当前人朋友列表（包含朋友信息，用于隐藏管理）
        /// </summary>
        public static List<FriedCarte> CurrentFriedCarteList
        {
            get { return AppStaticData.currentFriedCarteList; }
            set { AppStaticData.currentFriedCarteList = value; }
        }

        /// <summary>
        /// 主窗口联系人管理
        /// </summary>
        public static System.Windows.Controls.UserControl m_ContactsManagerTabControl = null;

        private static List<TreeViewItem> treeViewItemList = new List<TreeViewItem>();
        /// <summary>
        /// 当前登录用户分组列表
        /// </summary>
        public static List<TreeViewItem> TreeViewItemList
        {
            get { return AppStaticData.treeViewItemList; }
            set { AppStaticData.treeViewItemList = value; }
        }

    

        #endregion
    }
}
