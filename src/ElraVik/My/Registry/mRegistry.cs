using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;

namespace ElraVik.My.Registry
{
    internal sealed class mRegistry
    {
        // receives: String, String, String
        // returns: String
        // purpose: get back the registry value from a given registry key
        public static string ReturnRegistryValue(string sKeyName, string sValueName, string sDefaultValue)
        {
            string sReturnValue = sDefaultValue;
            try
            {
                sReturnValue = Conversions.ToString(MyProject.Computer.Registry.GetValue(sKeyName, sValueName, sDefaultValue));
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            return sReturnValue;
        }

        // receives: String, String, String
        // returns: mDeclarations.FunctionResult
        // purpose: set a new string value into a registry key specified
        public static mDeclarations.FunctionResult SetRegistryValue(string sKeyName, string sValueName, string sValue)
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;
            try
            {
                MyProject.Computer.Registry.SetValue(sKeyName, sValueName, sValue);
                if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue(sKeyName, sValueName, ""), sValue, false))
                    functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            return functionReturnValue;
        }

        // receives: String, String, Integer
        // returns: mDeclarations.FunctionResult
        // purpose: set an integer value for the registry value specified
        public static mDeclarations.FunctionResult SetIntegerRegistryValue(string sKeyName, string sValueName, int iValue)
        {
            mDeclarations.FunctionResult functionReturnValue = mDeclarations.FunctionResult.Failure;
            try
            {
                MyProject.Computer.Registry.SetValue(sKeyName, sValueName, iValue);
                if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue(sKeyName, sValueName, ""), iValue, false))
                    functionReturnValue = mDeclarations.FunctionResult.Success;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            return functionReturnValue;
        }

        // receives: 
        // returns: Boolean
        // purpose: Checks to see if LEAP has registry information for the current profile
        public static bool RegistryLEAPKeyExists()
        {
            // check if the registry values are present
            bool bRegistryValueExists = false;
            try
            {
                object oRegistryValue = MyProject.Computer.Registry.GetValue(mDeclarations.REG_PATH_CURRENT_USER_LEAP, ApplicationSettings.ApplicationSettings.LEAPIntergrationData.ProfileTempKeyName, null);
                if (Information.IsNothing(oRegistryValue))
                    return bRegistryValueExists;
                bRegistryValueExists = true;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex);
            }
            return bRegistryValueExists;
        }
    }
}
