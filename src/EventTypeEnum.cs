/// <summary>
/// Names of EventManager events used by sign-in and shop; the bus keys each event by the member's
/// name (ToString()), so these are the same events as the string names used elsewhere.
/// </summary>
public enum EventTypeEnum
{
    /// <summary>The sign-in red point changed (SigninManager on a new diff).</summary>
    SigninRed,
    /// <summary>The month's sign-in list is built again (UI_SignIn).</summary>
    ResetSigninItemList,
    /// <summary>Every open window closes (the "CloseWindow" event).</summary>
    CloseWindow,
    /// <summary>The signed-in count and the state of each day change (UI_SignIn).</summary>
    ResetSigninItemState,
    /// <summary>The mask over the sign-in list is shown or hidden (UI_SignIn).</summary>
    ResetSigninMask,
    /// <summary>A shop cell shows its item again (UI_ShopItemCtrl).</summary>
    ResetShopItemInfo,
    /// <summary>A shop purchase was answered (the "RewardBuyShopItem" event of DiffReqManager).</summary>
    RewardBuyShopItem,
}
