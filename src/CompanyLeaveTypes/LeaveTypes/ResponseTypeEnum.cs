namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes;

/// <summary>
/// Basic is 0, so an omitted value gives the brief grid response.
/// </summary>
public enum ResponseTypeEnum
{
    Basic,
    Full
}

/*
Full = all information available for edit popup
Basic = brief information for grid display
*/
