// The current user's name, as the Manager writes it in its script and job logs.
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public static class UserHelper
    {
        public static string GetCurrentUserName()
        {
            return Environment.UserName;
        }
    }
}
