#!/usr/bin/env python3
"""Writes the plain Word report templates the report tasks name (stand-ins for the hull application's
templates): a title, one content control per context value (tagged with its key), and for a list a table
whose last row holds one control per row property. Run from this folder: python3 make_templates.py"""
import os, zipfile
from xml.sax.saxutils import escape

W = 'xmlns:w="http://schemas.openxmlformats.org/wordprocessingml/2006/main"'

def run(text):
    return '<w:r><w:t xml:space="preserve">%s</w:t></w:r>' % escape(text)

def para(inner):
    return '<w:p>%s</w:p>' % inner

def field(key):
    """A label and an inline control for a value."""
    return para(run(key + ': ') + '<w:sdt><w:sdtPr><w:tag w:val="%s"/></w:sdtPr><w:sdtContent>%s</w:sdtContent></w:sdt>'
                % (key, run('[' + key + ']')))

def cell(inner):
    return '<w:tc><w:tcPr><w:tcW w:w="1500" w:type="dxa"/></w:tcPr>%s</w:tc>' % inner

def table(key, columns):
    """A block control holding a table: heading row, row template of cell controls."""
    head = '<w:tr>%s</w:tr>' % ''.join(cell(para(run(c))) for c in columns)
    row = '<w:tr>%s</w:tr>' % ''.join(
        '<w:sdt><w:sdtPr><w:tag w:val="%s"/></w:sdtPr><w:sdtContent>%s</w:sdtContent></w:sdt>' % (c, cell(para(run(''))))
        for c in columns)
    grid = '<w:tblGrid>%s</w:tblGrid>' % ''.join('<w:gridCol w:w="1500"/>' for _ in columns)
    tbl = '<w:tbl><w:tblPr><w:tblW w:w="0" w:type="auto"/></w:tblPr>%s%s%s</w:tbl>' % (grid, head, row)
    return '<w:sdt><w:sdtPr><w:tag w:val="%s"/></w:sdtPr><w:sdtContent>%s%s</w:sdtContent></w:sdt>' % (key, tbl, para(''))

def section(flag, inner):
    """A block control shown only when the any* flag is true."""
    return '<w:sdt><w:sdtPr><w:tag w:val="%s"/></w:sdtPr><w:sdtContent>%s</w:sdtContent></w:sdt>' % (flag, inner)

def write(path, title, parts):
    body = para(run(title)) + ''.join(parts) + '<w:sectPr/>'
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with zipfile.ZipFile(path, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr('[Content_Types].xml',
                   '<?xml version="1.0" encoding="UTF-8" standalone="yes"?>'
                   '<Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types">'
                   '<Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/>'
                   '<Default Extension="xml" ContentType="application/xml"/>'
                   '<Override PartName="/word/document.xml" ContentType="application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml"/>'
                   '</Types>')
        z.writestr('_rels/.rels',
                   '<?xml version="1.0" encoding="UTF-8" standalone="yes"?>'
                   '<Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships">'
                   '<Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument" Target="word/document.xml"/>'
                   '</Relationships>')
        z.writestr('word/document.xml',
                   '<?xml version="1.0" encoding="UTF-8" standalone="yes"?><w:document %s><w:body>%s</w:body></w:document>' % (W, body))

HEAD = [field('NHVer'), field('NHBuild')]

write('RuleBase/ReportTemplates/RepTmpl_GenericDataReport.docx', 'Generic data report',
      HEAD + [field('thisTaskName'), field('targetTaskName')])

write('RuleBase/MELVENIX_RV5/ReportTemplates/Prescriptive/RepTmpl_ShearFlowReport.docx', 'Shear flow report',
      HEAD + [table('tableCrossSectionInfo', ['Frame', 'DistFromAP', 'Date', 'Sign', 'DrawingNo', 'DrawingRevision']),
              field('xAP'), field('CorrosionFraction'), field('NeutralAxis'), field('MomentOfInertia'),
              field('FirstMomentAtNA'), field('UnitShearFlowAtNA')])

write('RuleBase/RU_NAV/ReportTemplates/Prescriptive/RepTmpl_OBBEBEX_RUNAV_Report.docx', 'RU-NAV prescriptive report',
      HEAD + [field('calcDate'), field('FramePositions'), field('Cw'),
              field('GradeBT'), field('f1BT'), field('GradeSD'), field('GradeDK'), field('GradeADK'),
              field('CSProperties.A_gross'), field('CSProperties.Ih_gross'), field('CSProperties.Zbot_gross'),
              field('CSProperties.A_gross_lessCutOut'), field('CSProperties.Ih_gross_lessCutOut'),
              section('anyCompartmentsGeneralData', table('CompartmentsGeneralData', ['Name', 'MinX', 'MaxX'])),
              table('PrescrCompLoads', ['LCName', 'CompName']),
              table('GrTabPlateData', ['PlateId', 'Thickness', 'Breadth', 'GrossArea', 'f1', 'MaterialSide']),
              table('GrTabStiffenerData', ['FirstIdNumber', 'LastIdNumber', 'Type', 'Dimension', 'Material']),
              table('GrTabPlateResults', ['Name', 'Frame']),
              table('GrTabStiffenerResults', ['Name', 'Frame']),
              section('anyDLSWB', table('GrTabDLSWB', ['Condition', 'Description', 'RuleValue', 'UserValue'])),
              section('anyDLWB', table('GrTabDLWB', ['Condition', 'Description', 'RuleValue', 'UserValue'])),
              section('anyRuleCalculationMessages', table('GrTabRuleCalculationMessages', ['Type', 'Text', 'Description']))])

write('RuleBase/CSRH/ReportTemplates/Prescriptive/RepTmpl_CSR-H_TrvBhdReport.docx', 'CSR-H transverse bulkhead report',
      HEAD + [field('calcDate'), field('FramePositions'),
              section('anyCompartmentsGeneralData', table('CompartmentsGeneralData', ['Name', 'MinX', 'MaxX'])),
              table('GrTabPlateData', ['Name', 'Thickness']), table('GrTabStiffenerData', ['Name', 'Type']),
              table('GrTabPlateYield', ['PlateScriptID', 'Name', 'EPPId', 'isOK', 't_c']),
              table('GrTabPlateMinimumThickness', ['Name', 'isOK']), table('GrTabStiffenerYieldZReq', ['Name', 'isOK']),
              table('GrTabPlateSummary', ['Name']), table('GrTabStiffenerSummary', ['Name']),
              section('anyRuleCalculationMessages', table('GrTabRuleCalculationMessages', ['Type', 'Text', 'Description']))])

def csrh_prescriptive(path, title, extra):
    write(path, title,
          HEAD + [field('calcDate'), field('FramePositions'),
                  field('SteelGradeBT'), field('ReHBT'), field('kBT'), field('SteelGradeSD'), field('SteelGradeDK'), field('SteelGradeADK'),
                  field('CSProperties.A_gross'), field('CSProperties.Ih_gross'), field('CSProperties.Zbot_gross'),
                  section('anyCompartmentsGeneralData', table('CompartmentsGeneralData', ['Name', 'MinX', 'MaxX'])),
                  section('anyCompartmentsTankData', table('CompartmentsTankData', ['Name', 'MinX', 'MaxX']))] + extra +
                 [table('GrTabPlateData', ['PlateId', 'Thickness', 'Breadth', 'Yield', 'MaterialSide']),
                  table('GrTabStiffenerData', ['FirstIdNumber', 'LastIdNumber', 'Type', 'Dimension', 'Material']),
                  section('anyPlateResults', table('GrTabPlateResults', ['ScriptId', 'Name', 'Frame'])),
                  section('anyBadPlateResults', table('GrTabBadPlateResults', ['ScriptId', 'Name', 'Frame'])),
                  section('anyStiffenerResults', table('GrTabStiffenerResults', ['ScriptId', 'Name', 'Frame'])),
                  section('anyDLSWB', table('GrTabDLSWB', ['Condition', 'Description', 'RuleValue', 'UserValue'])),
                  section('anyRuleCalculationMessages', table('GrTabRuleCalculationMessages', ['Type', 'Text', 'Description']))])

csrh_prescriptive('RuleBase/CSRH/ReportTemplates/Prescriptive/RepTmpl_CSR-H_TankReport.docx', 'CSR-H prescriptive report (tanker)',
                  [section('anyCompartmentsShearForceCorrectionData', table('CompartmentsShearForceCorrectionData', ['Name', 'MinX', 'MaxX']))])
csrh_prescriptive('RuleBase/CSRH/ReportTemplates/Prescriptive/RepTmpl_CSR-H_BulkReport.docx', 'CSR-H prescriptive report (bulk carrier)',
                  [section('anyCompartmentsBulkCargoHoldData', table('CompartmentsBulkCargoHoldData', ['Name', 'MinX', 'MaxX'])),
                   section('anyCompartmentsHatchData', table('CompartmentsHatchData', ['Name', 'MinX', 'MaxX']))])

for name, title in [('RepTmpl_OBBEBEX_RV5_TrvBhdReport.docx', 'RV5 transverse bulkhead report'),
                    ('RepTmpl_MELVENIX_Offshore_TrvBhdReport.docx', 'RV5 offshore transverse bulkhead report')]:
    write('RuleBase/MELVENIX_RV5/ReportTemplates/Prescriptive/' + name, title,
          HEAD + [field('calcDate'), field('FramePositions'),
                  section('anyCompartmentsGeneralData', table('CompartmentsGeneralData', ['Name', 'MinX', 'MaxX'])),
                  section('PrescrCompLoads_any', table('PrescrCompLoads', ['LCName', 'CompName'])),
                  section('TransitDeckLoads_any', table('TransitDeckLoads', ['mXMin', 'mXMax', 'mLoadIntensity'])),
                  table('GrTabPlateData', ['Name', 'Thickness']), table('GrTabStiffenerData', ['FirstIdNumber', 'LastIdNumber', 'Type', 'Dimension']),
                  section('GrTabPlateYield_any', table('GrTabPlateYield', ['PlateScriptID', 'Name', 'EPPId', 'isOK', 't_c'])),
                  section('GrTabPlateSlenderness_any', table('GrTabPlateSlenderness', ['PlateScriptID', 'Name', 'isOK'])),
                  section('GrTabWsPc_any', table('GrTabWsPc', ['Name', 'PlateWeight', 'StiffenerWeight', 'TotalWeight'])),
                  section('anyRuleCalculationMessages', table('GrTabRuleCalculationMessages', ['Type', 'Text', 'Description']))])

for name, title in [('RepTmpl_MELVENIX_RV5_Report.docx', 'RV5 prescriptive report'),
                    ('RepTmpl_MELVENIX_Offshore_Report.docx', 'RV5 offshore prescriptive report')]:
    write('RuleBase/MELVENIX_RV5/ReportTemplates/Prescriptive/' + name, title,
          HEAD + [field('calcDate'), field('FramePositions'),
                  field('SteelGradeBT'), field('ReHBT'), field('kBT'), field('SteelGradeSD'), field('SteelGradeDK'), field('SteelGradeADK'),
                  field('CSProperties.A_gross'), field('CSProperties.Ih_gross'), field('CSProperties.Zbot_gross'),
                  section('anyCompartmentsGeneralData', table('CompartmentsGeneralData', ['Name', 'MinX', 'MaxX'])),
                  table('GrTabPlateData', ['PlateId', 'Thickness', 'Breadth', 'Yield', 'MaterialSide']),
                  table('GrTabStiffenerData', ['FirstIdNumber', 'LastIdNumber', 'Type', 'Dimension', 'Material']),
                  section('anyPlateResults', table('GrTabPlateResults', ['ScriptId', 'Name', 'Frame'])),
                  section('anyStiffenerResults', table('GrTabStiffenerResults', ['ScriptId', 'Name', 'Frame'])),
                  section('anyDLSWB', table('GrTabDLSWB', ['Condition', 'Description', 'RuleValue', 'UserValue'])),
                  section('anyRuleCalculationMessages', table('GrTabRuleCalculationMessages', ['Type', 'Text', 'Description']))])
