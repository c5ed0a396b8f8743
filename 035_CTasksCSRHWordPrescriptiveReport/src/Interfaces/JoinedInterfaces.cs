// 035's report rows are the same-named classes of 148 (BriraTor.Interfaces) and, for the CSR-H hull-girder
// requirement rows, 111 (CTasks_CSRH_WordTrvBhdReport.Interfaces); the task files name them without namespace.
global using HGReq = CTasks_CSRH_WordTrvBhdReport.Interfaces.HGReq;
global using ListHGReq = CTasks_CSRH_WordTrvBhdReport.Interfaces.ListHGReq;
global using PlateData = BriraTor.Interfaces.PlateData;
global using ListPlateData = BriraTor.Interfaces.ListPlateData;
global using ReportCSProperties = BriraTor.Interfaces.ReportCSProperties;
global using ListReportResultPlate = BriraTor.Interfaces.ListReportResultPlate;
global using ListReportResultStiffener = BriraTor.Interfaces.ListReportResultStiffener;
