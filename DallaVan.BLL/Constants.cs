namespace DallaVan.BLL
{
    /// <summary>Which name GetEmployeeName gives.</summary>
    public enum EmployeeNameType
    {
        Name = 2
    }

    public static class Constant
    {
        public static class EmployeeField
        {
            public const int NAME = (int)EmployeeNameType.Name;
        }
    }

    /// <summary>EmailReceiver.IsRead.</summary>
    public enum Email_Status
    {
        UnRead = 0,
        Read = 1
    }

    /// <summary>EmailReceiver.Type: how a receiver was addressed.</summary>
    public enum Email_Type
    {
        Receiver = 1,
        CC = 2,
        BCC = 3
    }

    /// <summary>Email.Status: a saved draft or a sent mail.</summary>
    public enum Email_Receiver_Status
    {
        Save = 0,
        Send = 1
    }
}

/// <summary>Module codes named by pages.</summary>
public static class Const
{
    public const string Module_BBS_Code = "003001001";
}
