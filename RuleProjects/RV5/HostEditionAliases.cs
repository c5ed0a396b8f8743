// The RV5 aggregation metadata pieces (034 SummaryMetaData) were written against three editions of the host's
// custom-metadata list: under its namespace GALDALOR.ShipRules.Common.CreateMetaData (the stand-in's place), bare
// (an edition holding it beside GALDALOR.ShipRules.Common) and as CreateMetaData.X (with the column codes as MetaData.X).
// They pass the same lists to one another by ref, so here the other names are aliases of the one host type/namespace.
global using CustomMetaDataAttributesList = GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList;
global using CustomMetaDataAttribute = GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute;
global using CreateMetaData = GALDALOR.ShipRules.Common.CreateMetaData;
global using MetaData = GALDALOR.ShipRules.Common.Model.MetaData;
// 087's transverse stiffener bow impact task casts a span's transverse stiffener to PrTrvStiffener, another edition's
// name of the host's prescriptive transverse stiffener the span holds (PrStiffenerSpan.PrTrvStiffener, a PrTransverseStiffener).
global using PrTrvStiffener = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener;
