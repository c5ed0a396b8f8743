namespace OnMethodBoundaryAspectCompile {
    using System;
    using System.Reflection;
    
    #pragma warning disable 1591
    #pragma warning disable 1574
    #pragma warning disable 1580
    #pragma warning disable 169
    public static class MethodInfos
    {
        public static readonly MethodBase _methodInfo_ED784D1BD279B8BA0D51058FAE344A6B5DCF6F8F09A6FEB31204EF9E96A939AE = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.ApplicationUpdatesCheckedMessage).GetMethod("get_ApplicationUpdates", new Type[]{});

        public static readonly MethodBase _methodInfo_ED52D70259D0B5D57B3574D58774254E7DC8744AD5F5177613C77BC38D7702B4 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.ApplicationUpdatesCheckedMessage).GetMethod ( "set_ApplicationUpdates",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.Collections.Generic.IEnumerable<global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate>)}, null);

        public static readonly MethodBase _methodInfo_D1238DDD1A5957F4A7C160B6CE3F676B26821F81119E185314EBAD30B5152EBB = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.ApplicationUpdatesCheckedMessage).GetMethod("get_CheckedTime", new Type[]{});

        public static readonly MethodBase _methodInfo_D0FFDEFAAACC1F60DA0558D332CBDD3E7601816413A34551D09B3F07D8349AEA = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.ApplicationUpdatesCheckedMessage).GetMethod ( "set_CheckedTime",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.DateTime)}, null);

        public static readonly MethodBase _methodInfo_A6968CC10F61A895DA60C94EDA97881F4517AAA08154DCD1F2DAA72A61E80B81 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("get_Name", new Type[]{});

        public static readonly MethodBase _methodInfo_571965F10FD623E64A207132E854DFA56FDB1404EB4C3116AAB68FEADB5015FD = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod ( "set_Name",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.String)}, null);

        public static readonly MethodBase _methodInfo_0FC02491F43FCBB5E951C9354E3CAD50DF84E92B63603710186FA5E138429C73 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("get_Version", new Type[]{});

        public static readonly MethodBase _methodInfo_3AD40CCD3F55256C2A7D906DDD9E6216E4CD9E0FB077A7C15FD244D83FDCD2A0 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod ( "set_Version",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.String)}, null);

        public static readonly MethodBase _methodInfo_445C6253D97C69F7070732B311642D69C8B5776AD30C1AAD208ED870DC21412E = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("get_ProductType", new Type[]{});

        public static readonly MethodBase _methodInfo_09E491F8E9F4E389B18276844B95F23DF2BC8868AC3DE1BF9BB76C86AA4F5E5D = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod ( "set_ProductType",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::GALDALOR.Belvara.Manager.Update.ProductType)}, null);

        public static readonly MethodBase _methodInfo_EF5B5CED773AFDDC0FA539D676D5AD0521CFB938B65B2CF302AF35912C5684AC = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("get_Platform", new Type[]{});

        public static readonly MethodBase _methodInfo_4204609BCB1F590E741D2192F658FF6F62850E57BFD7A3AA2760B1C7CDED7476 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod ( "set_Platform",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::GALDALOR.Belvara.Manager.Update.Platform)}, null);

        public static readonly MethodBase _methodInfo_0EBE7BB29BB1FA46D597093A408A1D45861BD93A238819A5EBE237932E391A08 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("get_ReleaseDate", new Type[]{});

        public static readonly MethodBase _methodInfo_0AB4CAAE57BA4612A39E0198EB81B2175C1F7E5BE4A6D9AB2077DD723DC22E8A = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod ( "set_ReleaseDate",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.DateTime)}, null);

        public static readonly MethodBase _methodInfo_3F5211B9E21A10997855832BDF93F74624F8A0585C0FC378C46E30FC602C88BF = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("get_DownloadUrl", new Type[]{});

        public static readonly MethodBase _methodInfo_65F36F4E3A352BE7561C28D75F5407E29D24F5BCB2D88B4711CD7F592A857B8A = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod ( "set_DownloadUrl",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.String)}, null);

        public static readonly MethodBase _methodInfo_C20F3B92448557C61369ABCE02643CC8FE0981D6A29F4030E36EED145AC74F14 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("get_ReasonForUpdateUrl", new Type[]{});

        public static readonly MethodBase _methodInfo_12C7404B1BC0D6BDB849CB98C1DCE31869D65A0FABD55CE76F1B7025785FE437 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod ( "set_ReasonForUpdateUrl",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.String)}, null);

        public static readonly MethodBase _methodInfo_55E9CB423C8A6A13C9CEF9BC66CE26D17F6A96886E7EAFB9E8B49C56E3D682A7 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication).GetMethod("Equals",  new Type[]{typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplication)});

        public static readonly MethodBase _methodInfo_AC54CC7EA17CE9F6B1FD1E5EE1CA5908A2ACD7BCBCC28F83344149A05E5CA892 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_Name", new Type[]{});

        public static readonly MethodBase _methodInfo_8B9839F6DCEFD56298418C3374B36444B2DECD01F14ACA7AB59E1812859F1D0D = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_Version", new Type[]{});

        public static readonly MethodBase _methodInfo_29253D98057BE43B4B07DAC6B4AF4CFE49E8C8A9EEBBE6D8861E6D446A47AA63 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_ProductType", new Type[]{});

        public static readonly MethodBase _methodInfo_3D95F9B003BC74C52BFACBA4512CFC08EB32D072AAC3ED28F24B08006914201E = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_Platform", new Type[]{});

        public static readonly MethodBase _methodInfo_4F5E131829E4BB12916119F2FE3C9DD476FEB34DE7373F81470AAA96A75F8A96 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_ReleaseDate", new Type[]{});

        public static readonly MethodBase _methodInfo_90D1401C9E45F53938484E97E7C330AAE62EE008A07F745687B1938E0586D741 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_DownloadUrl", new Type[]{});

        public static readonly MethodBase _methodInfo_98F22E1BEEB920B8FE55792FE1DDA2467534E3D68F719296E20E363B85CBFFDC = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_ReasonForUpdateUrl", new Type[]{});

        public static readonly MethodBase _methodInfo_127EA3CCCEF2508F60E19145187CBE89E3C888BFCAAA2D26F8260081372811DB = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("get_InstalledBelvaraApps", new Type[]{});

        public static readonly MethodBase _methodInfo_5452CC2BDE7AA21EF1F76B6D9CCD720AAD8320809D20B2F166741644A60AC715 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("Equals",  new Type[]{typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate)});

        public static readonly MethodBase _methodInfo_5A8C17A177F6B828D8BCF17D4CC5E171EBB8D50C7C76863052AF6FF9ACACBFA0 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate).GetMethod("ToString", new Type[]{});

        public static readonly MethodBase _methodInfo_960C2B1E2A4908B4E901D0A1837D823F5AAD4EDAABD123AA02AE30585A808B68 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.WebBelvaraApplicationUpdateRepository).GetMethod("GetLatestBelvaraApplications", new Type[]{});

        public static readonly MethodBase _methodInfo_25820DA0C8A61313E64AB4589C06105F6EC887B01539E2626E2C661536B73366 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdateService).GetMethod("get_LastCheckedTime", new Type[]{});

        public static readonly MethodBase _methodInfo_60022774782602349761C98749FAA0B72C4B9E01826B657B2EAC2030367080A5 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdateService).GetMethod("get_ApplicationUpdates", new Type[]{});

        public static readonly MethodBase _methodInfo_14D405DC0D982854FA7F0C4DD902431781568B50C7B19EEA5DF50F5A442C161A = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdateService).GetMethod("CheckForUpdates", new Type[]{});

        public static readonly MethodBase _methodInfo_362BA705E19EC1E0391666D1FCC710F88A72BE419E5E7D06D4337975A692C1CA = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdateService).GetMethod ( "ComparePlatform",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static, null, new Type[]{typeof(global::GALDALOR.Belvara.Manager.Update.Platform), typeof(global::System.String)}, null);

        public static readonly MethodBase _methodInfo_B662D0185CE3A866802B8A262FC13CE38E0DB82EF1D98546438C12427A12EEFA = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdateService).GetMethod ( "GetInstalledLatestApps",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.String)}, null);

        public static readonly MethodBase _methodInfo_5AD20B3485FC4488B0695FE1DFFE8EAC833EB0167EADF19EBC9698B88ABFDB5A = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdateService).GetMethod ( "GetInstalledBelvaraApps",System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new Type[]{typeof(global::System.String)}, null);

        public static readonly MethodBase _methodInfo_3D20DFF0A9E284581621B140276674E273FA4A59C981F3DE5FF0FA849A804DB6 = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationXmlHelper).GetMethod("ParseFromString",  new Type[]{typeof(global::System.String)});

        public static readonly MethodBase _methodInfo_AAD9FDAD73B3207726ECC5916E5BAF76B92454292B36DF7F1C1B164FAD91CCDA = (MethodBase)typeof(global::GALDALOR.Belvara.Manager.Update.BelvaraApplicationXmlHelper).GetMethod("SaveAsXml",  new Type[]{typeof(System.Collections.Generic.IEnumerable<global::GALDALOR.Belvara.Manager.Update.BelvaraApplication>), typeof(global::System.String)});
    }
}
#pragma warning restore 1591
#pragma warning restore 1574
#pragma warning restore 1580
#pragma warning restore 169
