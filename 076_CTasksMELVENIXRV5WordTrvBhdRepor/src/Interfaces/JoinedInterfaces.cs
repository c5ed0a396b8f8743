// 076's report rows are the same-named classes of 148 (BriraTor.Interfaces: stiffener data, loading conditions) and
// of 111 (CTasks_CSRH_WordTrvBhdReport.Interfaces: weight summary rows); the task files name them without namespace.
global using StiffenerData = BriraTor.Interfaces.StiffenerData;
global using ListStiffenerData = BriraTor.Interfaces.ListStiffenerData;
global using WsPcReport = CTasks_CSRH_WordTrvBhdReport.Interfaces.WsPcReport;
global using ListWsPcReport = CTasks_CSRH_WordTrvBhdReport.Interfaces.ListWsPcReport;
