namespace Acme.Server.CardMagic.GameErr
{
    /// <summary>
    /// Each code packs a category into the upper 16 bits and a running number into the lower 16.
    /// For example, 0x00110003 is category 0x0011, number 3.
    /// </summary>
    public class GameErrCode
    {

        /// <summary>
        /// 角色
        /// (0x10 | 0x01) << 16 = 0x110000（1114113）
        /// </summary>
        public static int Player_MultiNickName = 0x00110001; //昵称不能重复        
        /// <summary>
        /// Numbers from 0x0051 upward form a second block within the category. They do not continue
        /// the 0x0001 series.
        /// </summary>
        public static int Player_PlayerCntIsFull = 0x00110002; //玩家上限
        public static int Player_NotFindPlayer = 0x00110003; //没找到玩家
        public static int Player_StealAccount = 0x00110004; //盗号      
        public static int Player_LevelIsNotEnough = 0x00110005; //等级不足           
        public static int Player_NickNameIsNotValide = 0x00110006;//昵称不合法
        public static int Player_AlreadyMaxLevel = 0x00110051; //已达到最高等级         
        public static int Player_StatusIsNotRight = 0x00110052;//玩家状态不合理        
        public static int Player_CantModiNickName = 0x00110053; //不允许修改昵称

        /// <summary>
        /// u8的错误值
        /// (0x20|0x01) << 16 = 0x210000（2162689）
        /// </summary>
        public static int Account_AccountNotExist = 0x00210001; //账号不存在
        public static int Account_PasswordIsWrong = 0x00210002; //密码错误
        public static int Account_AccountNameIsEmpty = 0x00210003; //账号名为空        
        public static int Account_AccountIsExist = 0x00210004; //账号已存在
        public static int User_TokenIsTimeout = 0x00210005;//token超时
        public static int User_TokenIsWrong = 0x00210006; //token错误
        public static int User_HaveLogined = 0x00210007; //已经反复登录
        public static int User_ServerIsBusy = 0x00210008; //服务器繁忙
        public static int Account_AppIdIsEmpty = 0x00210009; //appId不能为空
        /// <summary>
        /// The low part is hex. 0x0010 is 16, not 10, so numbers 10 through 15 are skipped after
        /// 0x0009.
        /// </summary>
        public static int Account_LoginParamErr = 0x00210010;  //登录参数错误
        public static int Account_ChangePasswordParamErr = 0x00210011;  //修改密码 参数错误
        public static int Account_UserNameIsNotValid = 0x00210051; //账号名格式不合理
        public static int Account_PasswordIsNotValid = 0x00210052; //密码格式不合理        
        public static int Account_RefreshCodeErr = 0x00210053;//推荐码有误

        /// <summary>
        /// 相关表错误
        /// 0x41 << 16 = 0x410000（4259841）
        /// </summary>
        public static int TimeRef_NotFoundTimeRefElem = 0x00410001; //TimeRef表没找到相应的

        /// <summary>
        /// 道具 Item
        /// 0x01 << 24 = 0x1000000（16777217）
        /// </summary>
        public static int Item_Succ_Sell = 0x01000001; //成功出售
        /// <summary>
        /// Apart from Item_Succ_Sell in category 0x0100, Item errors use category 0x0101, so not
        /// every Item code shares one prefix.
        /// </summary>
        public static int Item_ItemIsNotEnough = 0x01010001; //道具不足
        public static int Item_ItemNotExist = 0x01010002; //物品不存在
        public static int Item_ItemTypeIsNotFound = 0x01010003; //物品类型未找到
        public static int Item_NeedIsNotEnough = 0x01010004; //需求未满足
        public static int Item_ItemIsNotFound = 0x01010005; //道具没找到
        public static int Item_CantSell = 0x01010006; //不允许卖掉
        public static int Item_ItemCantBeUsed = 0x01010007; //这个物品不允许被使用
        public static int Item_ItemPoolIsNotFound = 0x01010008; //这个物品池没配置
        public static int Item_PhyIsNotEnough = 0x01010009; //体力不足
        public static int Item_CoinIsNotEnough = 0x01010010; //金币不足        
        public static int Item_CurrencyIsNotEnough = 0x01010011; //钻石不足
        public static int Item_FeedWdIsNotFound = 0x01010012; //饲料食谱没找到 
        public static int Item_ExpIsNotEnough = 0x01010013; //经验值不足 
        public static int Item_ItemTypeIsNotMatched = 0x01010014; //物品类型不匹配
        public static int Item_MaxOwnCnt = 0x01010015; //物品上限

        /// <summary>
        /// 卡牌柜
        /// 0x0111 << 16 = 0x1110000（17891329）
        /// </summary>
        public static int CardCase_PosIsNotValid = 0x01110001; //卡牌柜位置错误
        public static int CardCase_MonsterCardsIsNotEnough = 0x01110002; //怪物卡牌数额不足
        public static int CardCase_EquipCardsIsNotEnough = 0x01110003; //装备卡牌槽不足
        public static int CardCase_IsAlreadyInCase = 0x01110004; //已经在卡牌柜里了
        public static int CardCase_NoCardInCase = 0x01110005; //这个卡牌不在柜里没有这张卡

        /// <summary>
        /// 宝箱
        /// 0x0211 << 16 = 0x2110000（34668545）
        /// </summary>
        public static int Box_NotFoundBox = 0x02110001; //没发现宝箱
        public static int Box_CntIsNotRight = 0x02110002; //这个位子上没有这个数量的卡牌？
 
        
        /// <summary>
        /// 大厅和房间
        /// 0x0141 << 16 = 0x1410000（21037057）
        /// </summary>
        public static int Lobby_NotEmptySeat = 0x01410001; //没有空位
        public static int Lobby_NotEnterLobby = 0x01410002; //还没有进入大厅
        public static int Lobby_AlreadyEnterDesk = 0x01410003; //已经进入桌子
        public static int Lobby_LobbyIsNotExist = 0x01410004; //大厅不存在
        public static int Lobby_DeskIsNotExist = 0x01410005; //桌子不存在
        public static int Lobby_AreadyHandup = 0x01410006; //已经放下
        public static int Lobby_NotEnterDesk = 0x01410007; //不存在
        public static int Lobby_NotDeskOwner = 0x01410008; //不是Desk的主人
        public static int Lobby_NotFindSeater = 0x01410009; //没有找到这个Seater
        /// <summary>
        /// As in the Account block, 0x0010 follows 0x0009 and means 16.
        /// </summary>
        public static int Lobby_AreadyInFight = 0x01410010; //已经战斗中，也就是把这个桌子的战斗Id，设置了             
        public static int Lobby_SeaterIsNotEnough = 0x01410011;//人量不够
        public static int Lobby_NotAllSeatersIsHandup = 0x01410012; //不是所有人举手了        
        public static int Lobby_NotHandup = 0x01410013; //还没有举手        
        public static int Lobby_SeatIdIsNotEmpty = 0x01410014;//座位为空了
        public static int Lobby_PwdIsNotRight = 0x01410015;  //密码不正确            
        public static int Lobby_NotAllowSameCha = 0x01410016;  //不允许相同角色          
        public static int Lobby_CantClearSelf = 0x01410017;  //不能踢自已        
        public static int Lobby_NoLobby = 0x01410018; //没有选中某个大厅

        /// <summary>
        /// 卡牌
        /// 0x0151 << 16 = 0x1510000（22085633）
        /// </summary>
        public static int Card_AlreadyMaxLevel = 0x01510001; //卡牌已达到最高等级        
        public static int Card_IsAlreadySealSoul = 0x01510002; //这个卡牌已经是封魂牌了
        public static int Card_SoulLevelIsTooHigh = 0x01510003; //装备魂

        /// <summary>
        /// 商店
        /// 0x0221 << 16 = 0x2210000 (35717121)
        /// </summary>
        public static int Store_GoodsIsNotFound =  0x02210001; //这个商品没有发现
        public static int Store_NotSupportMoenyType = 0x02210002; //这个商品的Price货币类型出现了不可能的类型，如果有新的类型，目前这份代码可能不支持        

        /// <summary>
        /// MAIL
        /// 0x0251 << 16 = 0x2510000 (38862849)
        /// </summary>
        public static int Mail_NoFoundMail = 0x02510001; //没有发现这个邮件

        /// <summary> 
        ///  0x0271 << 16 = 0x2710000 (40960001)
        /// </summary>
        public static int Friend_FriendsIsMaxCnt = 0x02710001; //朋友数上限
        public static int Friend_NotFind = 0x02710002; //没找到这个朋友
        public static int Friend_IsExist = 0x02710003; //朋友已存在
        public static int Friend_IsApplied = 0x02710004; //已发送申请
        public static int Friend_IsNotApplied = 0x02710005; //不是申请
        public static int Friend_CantAddSelf = 0x02710006; //不能添加自已
        public static int Friend_IsOffline = 0x02710007; //玩家是离线状态
        public static int Friend_IsFighting = 0x02710008; //好友在战斗中      
        public static int Friend_StatusIsNotRight= 0x02710009; //玩家状态不对，大概是不存在状态
        /// <summary>
        /// 0x0010 is 16, so this comes right after 0x0009 with no codes between them.
        /// </summary>
        public static int Friend_FromPlayerCancledInvotion = 0x02710010; //朋友自已取消了邀请了

        /// <summary>  
        ///  0x0281 << 16 = 0x2810000 (42008577)
        /// </summary>
        public static int Activity_CDKeyIsWrong = 0x02810001; //CDKey 不合理
        public static int Activity_PlayerIsUsedThisTypeCDKey = 0x02810002; //玩家已经使用了这类CDKey了
        public static int Activity_HaveCheckined = 0x02810003; //今日已经签到了
        public static int Activity_DailyQuestIsNotFinished = 0x02810004; //每天任务没完成
        public static int Activity_DailyQuestIsEmpty = 0x02810005; //每日任务为空
        public static int Activity_ManualRefreshTimesIsNotEnough = 0x02810006; //刷新点不足

        /// <summary>
        /// 战斗部分的 0x0321 << 16 = 0x3210000（52494337）
        /// </summary>
        public static int Fight_CantFindCha = 0x03210001;
        public static int Fight_SoulIsRevived = 0x03210002; //这个魂已经复活过了
        public static int Fight_FeeIsNotEnough = 0x03210003; //费用不足 
        public static int Fight_NoSoul = 0x03210004;//没有灵魂可以保护
        public static int Fight_CantOverdraw = 0x03210005;//不允许透支

        /// <summary>
        /// 珍宝阁 0x0331 << 16 = 0x3310000（53542913）
        /// </summary>
        public static int Tower_AlreadyMaxLv = 0x03310001; //已经达到上线了
        public static int Tower_AlreadyCollectSalary = 0x03310002;//已经领取过当天的工资

        /// <summary>
        /// 会议 0x0291 << 16 = 0x2910000（43057153）
        /// </summary>
        public static  int Conference_NotFind = 0x02910001; //没找到会议室
        public static int Conference_AlreadyInConference = 0x02910002; //已经在会场了
        public static int Conference_NotPrivilege = 0x02910003; //没有操作权
        public static int Conference_NotMemeber = 0x02910004; //不是成员
        public static int Conference_MaxManager = 0x02910005; //管理员上限
        public static int Conference_IsInApplyList = 0x02910006; //在申请列表中
        public static int Conference_NotInApplyList = 0x02910007; //不在申请列表中
        public static int Conference_EnterOtherConference = 0x02910008; //跳转到其它任何一个会议室
        public static int Conference_MaxMemberCnt = 0x02910009; //成员数是上限了
        /// <summary>
        /// Conference numbers also jump from 0x0009 to 0x0010, which is 16 in decimal.
        /// </summary>
        public static int Conference_CantExit = 0x02910010; //不能退出
        public static int Conference_NeedName = 0x02910011; //需要名称
        public static int Conference_NameIsMulti = 0x02910012; //名称已重复
        public static int Conference_CantVoidMember = 0x02910013; //成员无法被禁言
        public static int Conference_CantDemote = 0x02910014; //无法降级
        public static int Conference_CantPromote = 0x02910015; //无法升级
        public static int Conference_LeagueIsNotRight = 0x02910016; //联盟不合法
    }
}
