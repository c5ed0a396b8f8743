/*
 * Declares, inside the partial class Scripting.AllRuleBases, state and no behaviour: a private
 * runtime-services reference, over a thousand public bool fields whose names end in _Executed, and
 * a private static AllRuleBases reference. Every _Executed flag is an instance field initialised
 * to false, so each new AllRuleBases object starts with all of them cleared and keeps its own
 * copies. The static reference is a single slot shared by every object of the class. These
 * declarations never read or change a flag after construction; any later change comes from direct
 * assignment, because the flags are plain public fields with no accessors and no change
 * notification. The using directives only bring namespace names into scope.
 */
using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

//CSIS Hull namespaces
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

//RuleServiceLibrary namespaces
using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;

using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.BRIX.Rules.Tasks;


using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using System.Text;

using System.Collections;
using System.Collections.Generic; //List<T>

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;

using GALDALOR.Nauticus.Hull.Loads;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;

using System.Collections.Generic; //List<T>
using System.Collections; //ArrayList
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

//CSIS Hull namespaces
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

//Hull Panel namespaces
using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent.Allegro.Rules;
using OBBEBEX.ShipRules.PanelCalcComponent.Geometry;
using OBBEBEX.ShipRules.PanelCalcComponent.Model;

//RuleServiceLibrary namespaces
using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using GALDALOR.BRIX.Rules.Tasks;

using Allegro.Core;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.Loads;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.RuleLesi;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.ShipRules.RuleInterfaces.CSRH;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Commands;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.ProjectModel;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.CuShipMoCalcComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CuShipMoCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.LoadingModel;

using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

using System.Text;
using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.ShipRules.RuleInterfaces.CSRH;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using Allegro.Core;

using System.Collections;
using System.Collections.Generic; //List<T>

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

using GALDALOR.ShipRules.RuleServiceLibrary;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.ProjectModel;

using Allegro.Core;

using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.RuleLesi; //HtiLESIElement
using GALDALOR.Nauticus.Hull.LesiModel;

using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;

//RuleServiceLibrary namespaces
using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.LesiModel;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.CsisModel.ContainerComponentInterface;
using GALDALOR.Nauticus.Hull.HullModel.Domain;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.ProjectModel;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;
using GALDALOR.Nauticus.Hull.ContainerComponentInterface;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LesiModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.ProjectModel;

using GALDALOR.ShipRules.RuleServiceLibrary;

//RuleServiceLibrary namespaces
using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;
using GALDALOR.Nauticus.Hull.ProjectModel;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;

using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.ContainerComponentInterface;
using GALDALOR.Nauticus.Hull.HullModel.Domain;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.ProjectModel;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;

using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Collections.Generic;
using System.Text;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

//RuleServiceLibrary namespaces
using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.SectionLibraryComponent.Shapes;
using GALDALOR.Nauticus.Hull.HullModel.Domain;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;
using GALDALOR.Nauticus.Hull.LesiModel;
using GALDALOR.Nauticus.Hull.LibraryComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.HullModel.Domain;
using GALDALOR.Nauticus.Hull.RuleLesi;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using GALDALOR.Nauticus.Hull.CsisModel.Constants;
using GALDALOR.Nauticus.Hull.LesiModel;

//Hull Panel namespaces
using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent.Allegro.Calculation;
using OBBEBEX.ShipRules.PanelCalcComponent.Allegro.Rules;
using OBBEBEX.ShipRules.PanelCalcComponent.AnalysisDefinition;
using OBBEBEX.ShipRules.PanelCalcComponent.AnalysisDefinition.Description;
using OBBEBEX.ShipRules.PanelCalcComponent.AnalysisDefinition.EdgeCondition;
using OBBEBEX.ShipRules.PanelCalcComponent.AnalysisDefinition.Idealization;
using OBBEBEX.ShipRules.PanelCalcComponent.AnalysisDefinition.Load;
using OBBEBEX.ShipRules.PanelCalcComponent.Exceptions;
using OBBEBEX.ShipRules.PanelCalcComponent.FEModel;
using OBBEBEX.ShipRules.PanelCalcComponent.Geometry;
using OBBEBEX.ShipRules.PanelCalcComponent.Geometry.Locations;
using OBBEBEX.ShipRules.PanelCalcComponent.Model;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.HullModel.Domain;
using GALDALOR.Nauticus.Hull.StructureComponentInterface;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.RuleDataModel;

using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent.Allegro.Rules;
using OBBEBEX.ShipRules.PanelCalcComponent.Geometry;
using OBBEBEX.ShipRules.PanelCalcComponent.Model;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text; //StringBuilder

using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

using GALDALOR.ShipRules.RuleServiceLibrary;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.CsisModel.ContainerComponentInterface;
using GALDALOR.Nauticus.Hull.SectionLibraryComponent.Shapes;
using GALDALOR.Nauticus.Hull.HullModel.Domain;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;
using GALDALOR.Nauticus.Hull.LesiModel;
using GALDALOR.Nauticus.Hull.LibraryComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.ProjectModel;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.Loads; //ModeledHullGirderLoad
using GALDALOR.Nauticus.Hull.CsisModel;

using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

// Allegro Core namespace 
using Allegro.Core;

// Nauticus library namespaces
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.RuleFemStructureComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;


using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

//Allegro Core namespace
using Allegro.Core;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;

//RuleServiceLibrary namespaces
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.RuleLesi; //HtiLESIElement
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;
using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.Loads;

using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LesiModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;
using GALDALOR.Nauticus.Hull.RuleLesi; //HtiLESIElement

using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections;
using System.Collections.Generic; //List<T>
using System.Text;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Calculation;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.PrescriptiveSupportClasses;
using GALDALOR.Nauticus.Hull.Loads;                           // Panel Loads
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;               // Panel Loads LoadSetResults
using GALDALOR.Nauticus.Hull.MaterialComponentInterface;      // Material (Yield)

//RuleServiceLibrary namespaces
using GALDALOR.ShipRules.RuleServiceLibrary;

//Allegro Core namespace
using Allegro.Core;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel.Domain;            // Domain
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.RuleOptions;

// Allegro Core namespace 
using Allegro.Core;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

using System.Collections;
using System.Collections.Generic; //List<T>
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Constants;
using GALDALOR.Nauticus.Hull.HullModel.Domain;
using GALDALOR.Nauticus.Hull.RuleLesi;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.RuleOptions;
using GALDALOR.Nauticus.Hull.RuleReport;
using GALDALOR.Nauticus.Hull.ModeledStructureComponentInterface;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;
using GALDALOR.Nauticus.Hull.AssignmentComponentInterface;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.Loads;
using GALDALOR.Nauticus.Hull.RuleAssignmentComponent;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;

using GALDALOR.ShipRules.RuleServiceLibrary;

// Allegro Core namespace 
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.RuleLoadCaseModel;

// Allegro Core namespace 
using Allegro.Core;

// Nauticus library namespaces
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Commands;
using GALDALOR.Nauticus.Hull.CsisModel;

using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;

using System.Collections;
using System.Collections.Generic; // List<T>
using System.Text;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Utility;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.Rules.Helpers;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Messages;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.HullModel;                // Nauticus Model
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.LoadingModel;
using GALDALOR.Nauticus.Hull.Commands;
using GALDALOR.Nauticus.Hull.CategoryComponentInterface;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;

// Allegro Core namespace 
using Allegro.Core;

namespace Scripting {
  public partial class AllRuleBases
  {
    
    /// <summary>
    /// Declared with the fully qualified interface name, so it binds to
    /// GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices even if another imported namespace offers a
    /// type with the same simple name. It has no initialiser, so it holds null in every new
    /// instance until something assigns it. A member call on it before that throws
    /// NullReferenceException. Being private, only members of AllRuleBases can reach it.
    /// </summary>
    private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
    
    /// <summary>
    /// First of the flags ending in _Tablerule_Executed; that run ends at
    /// TableHSR_CorrAddTable_IACS_Tablerule_Executed. Like every _Executed field in this class, it
    /// is a public instance bool that its initialiser sets to false, the same value a bool field
    /// gets by default. Every initialiser is the constant false, so the order of the declarations
    /// has no effect on any starting value, and moving them changes nothing at run time.
    /// </summary>
    public bool TableHSR_CorrAddTable_Tablerule_Executed = false;
    
    /// <summary>
    /// This flag and the two TableHSR_CorrAddTable flags are three distinct fields. Writing one
    /// leaves the others as they were.
    /// </summary>
    public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed = false;
    
    /// <summary>
    /// LCF_OK and LCFFatigue_OK are unrelated storage. Here and throughout the class, a Fatigue
    /// variant is its own field and does not share a value with the name it extends.
    /// </summary>
    public bool LCF_OK_Tablerule_Executed = false;
    
    public bool LCFFatigue_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// Starts false with the rest. Code that refers to it must use the exact identifier, including
    /// the lower-case b, because C# names are case-sensitive.
    /// </summary>
    public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed = false;
    
    public bool DistributionFactorCF_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// The Fyz table flags are split by suffix: plain variants for BSP, OSA and OST, and FyzFatigue
    /// variants for BSP and OST only. That makes five independent bools, each false on
    /// construction.
    /// </summary>
    public bool Fyz_BSP_OK_Tablerule_Executed = false;
    
    public bool Fyz_OSA_OK_Tablerule_Executed = false;
    
    public bool Fyz_OST_OK_Tablerule_Executed = false;
    
    public bool FyzFatigue_BSP_OK_Tablerule_Executed = false;
    
    public bool FyzFatigue_OST_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// Seven PW table flags follow, one each for BSP, BSR, FSM, HSA, HSM, OSA and OST, and then
    /// five PWFatigue flags for BSP, BSR, FSM, HSM and OST. No flag in either set is derived from
    /// another.
    /// </summary>
    public bool PW_BSP_Tablerule_Executed = false;
    
    public bool PW_BSR_Tablerule_Executed = false;
    
    public bool PW_FSM_Tablerule_Executed = false;
    
    public bool PW_HSA_Tablerule_Executed = false;
    
    public bool PW_HSM_Tablerule_Executed = false;
    
    public bool PW_OSA_Tablerule_Executed = false;
    
    public bool PW_OST_Tablerule_Executed = false;
    
    /// <summary>
    /// Starts the PWFatigue table flags. Its HSA and OSA counterparts exist only in the non-fatigue
    /// PW set above.
    /// </summary>
    public bool PWFatigue_BSP_Tablerule_Executed = false;
    
    public bool PWFatigue_BSR_Tablerule_Executed = false;
    
    public bool PWFatigue_FSM_Tablerule_Executed = false;
    
    public bool PWFatigue_HSM_Tablerule_Executed = false;
    
    public bool PWFatigue_OST_Tablerule_Executed = false;
    
    /// <summary>
    /// The Ka table flags cover FSM, HSA, HSM, OSA and OST with an _OK infix. The KaFatigue ones
    /// that follow cover FSM, HSM and OST only.
    /// </summary>
    public bool Ka_FSM_OK_Tablerule_Executed = false;
    
    public bool Ka_HSA_OK_Tablerule_Executed = false;
    
    public bool Ka_HSM_OK_Tablerule_Executed = false;
    
    public bool Ka_OSA_OK_Tablerule_Executed = false;
    
    public bool Ka_OST_OK_Tablerule_Executed = false;
    
    public bool KaFatigue_FSM_OK_Tablerule_Executed = false;
    
    public bool KaFatigue_HSM_OK_Tablerule_Executed = false;
    
    public bool KaFatigue_OST_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// Spelled without _OK, unlike the Kp flags for HSA, HSM, OSA and OST that follow. Any
    /// reference by name has to match this exact spelling.
    /// </summary>
    public bool Kp_FSM_Tablerule_Executed = false;
    
    public bool Kp_HSA_OK_Tablerule_Executed = false;
    
    public bool Kp_HSM_OK_Tablerule_Executed = false;
    
    public bool Kp_OSA_OK_Tablerule_Executed = false;
    
    public bool Kp_OST_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// Also spelled without _OK, while its KpFatigue siblings for HSM and OST carry it. It is still
    /// an ordinary false-initialised field.
    /// </summary>
    public bool KpFatigue_FSM_Tablerule_Executed = false;
    
    public bool KpFatigue_HSM_OK_Tablerule_Executed = false;
    
    public bool KpFatigue_OST_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// PDmin, ForceFlooded and PressureFlooded are three standalone table flags. Each keeps its own
    /// value, and none is grouped with another in code.
    /// </summary>
    public bool PDmin_OK_Tablerule_Executed = false;
    
    public bool ForceFlooded_OK_Tablerule_Executed = false;
    
    public bool PressureFlooded_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// Begins the TableHSR_Ch8 table flags. Their names differ only after the shared prefix, so a
    /// lookup by name, whether in source or by reflection, must match each identifier letter for
    /// letter and case for case.
    /// </summary>
    public bool TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = false;
    
    /// <summary>
    /// This AllowableBucklingUtilisationFactors flag sits in Sec1, while its neighbours are in Sec2
    /// and Sec5. The section part of the name is just text and creates no grouping in code.
    /// </summary>
    public bool TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Executed = false;
    
    /// <summary>
    /// PlatingAcceptanceCriteria_OK and PlatingAcceptanceCriteriaSloshing_OK further down are
    /// distinct fields. The sloshing one does not reflect this one's value.
    /// </summary>
    public bool PlatingAcceptanceCriteria_OK_Tablerule_Executed = false;
    
    /// <summary>
    /// Refer to this flag by its exact spelling.
    /// TableHSR_Ch6_Sc5_StiffeningAccepatnceCriteriaSloshing_Tablerule_Executed is a separate field
    /// with the same stem.
    /// </summary>
    public bool TableHSR_Ch6_Sc5_StiffeningAccepatnceCriteria_Tablerule_Executed = false;
    
    /// <summary>
    /// The three TableHSR_Ch6_Sc3 minimum-net-thickness flags, for stiffener, plate and primary
    /// support member, are independent booleans.
    /// </summary>
    public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Tablerule_Executed = false;
    
    public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed = false;
    
    public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = false;
    
    public bool PlatingAcceptanceCriteriaSloshing_OK_Tablerule_Executed = false;
    
    public bool TableHSR_Ch6_Sc5_StiffeningAccepatnceCriteriaSloshing_Tablerule_Executed = false;
    
    /// <summary>
    /// The shear-stress flag two lines down spells its middle word differently from this one. Both
    /// names must be used exactly as declared.
    /// </summary>
    public bool TableCh5_Sec1_PermissableHullGirderBendingStress_Tablerule_Executed = false;
    
    public bool TableHSR_Ch6_Sc4_PlatingAcceptanceCriteriaHCorrLongBhd_Tablerule_Executed = false;
    
    public bool TableCh5_Sec1_PermissibleHullGirderShearStress_Tablerule_Executed = false;
    
    /// <summary>
    /// TableHSR_Ch4_Sc6_4_Table9 and TableHSR_Ch4_Sc6_4_Table9_202401 further down are separate
    /// fields, and so are the two Table10_Dunnage_Llp flags. Setting one member of a pair leaves
    /// the other false.
    /// </summary>
    public bool TableHSR_Ch4_Sc6_4_Table9_Tablerule_Executed = false;
    
    public bool TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Tablerule_Executed = false;
    
    public bool TableHSR_Pt2_Ch1_Sc3_2_Table2_K3_Tablerule_Executed = false;
    
    /// <summary>
    /// The HP and JIS bulb-profile table flags are a pair of separate bools. Neither is tied to the
    /// other.
    /// </summary>
    public bool TableHSR_Ch3_Sc7_HP_Bulb_Profiles_Tablerule_Executed = false;
    
    public bool TableHSR_Ch3_Sc7_JIS_Bulb_Profiles_Tablerule_Executed = false;
    
    /// <summary>
    /// Five TableHSR_Ch4_Sc6 table flags follow, for Table4, Table5, Table6 and two Table7 entries.
    /// The two Table7 fields differ only in ending with Pressure or Force.
    /// </summary>
    public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = false;
    
    public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = false;
    
    public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;
    
    public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = false;
    
    public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_PlateBucklingWeightFactorAndCoeff_Tablerule_Executed = false;
    
    public bool TableHSR_Ch10_Sec4_PermissibleBendingStressCoeff_Tablerule_Executed = false;
    
    public bool TableHSR_Ch8_Sec5_PlateBucklingCoeffB_And_E0_Tablerule_Executed = false;
    
    /// <summary>
    /// The two TableOBBEBEX_Pt3_Ch6_Sc7 flags have no link to the
    /// OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength flags declared much later. Each field stands alone.
    /// </summary>
    public bool TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule_Executed = false;
    
    public bool TableOBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_Fc_Tablerule_Executed = false;
    
    public bool TableHSR_Ch12_Sc3_MinimumLegSize_Tablerule_Executed = false;
    
    /// <summary>
    /// The 202401 suffix is only part of the name. This field is separate from
    /// TableHSR_Ch4_Sc6_4_Table9_Tablerule_Executed and starts false like it.
    /// </summary>
    public bool TableHSR_Ch4_Sc6_4_Table9_202401_Tablerule_Executed = false;
    
    public bool TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_202401_Tablerule_Executed = false;
    
    /// <summary>
    /// The last _Tablerule_Executed flag. It is distinct from
    /// TableHSR_CorrAddTable_Tablerule_Executed at the top of the block.
    /// </summary>
    public bool TableHSR_CorrAddTable_IACS_Tablerule_Executed = false;
    
    /// <summary>
    /// From here on the names no longer end in _Tablerule_Executed, but the fields are of the same
    /// kind: public, one per instance, and false at construction. The ten flags starting here share
    /// the HSR_Ch8_Sc2_SlendernessRequirements prefix.
    /// </summary>
    public bool HSR_Ch8_Sc2_SlendernessRequirements_T_P_OKMinumumNetThicknessOfPlatePanel_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_T_W_Min_Sl_OKMinNetThicknessStiffenerWeb_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_H_W_OKHeightOfStiffenerWebNetDimensions_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_OKDistanceFromMidThicknessWebToFlangeOutstandNet_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_T_F_Min_Sl_OKMinimumNetFlangeThickness_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Min_Sl_OKMinNetBreadthStiffenerFlange_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_I_St_Min_Sl_OKMinStiffnessOfStiffener_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_S_Eff_OKEffectiveWidthOfAttachedPlate_Executed = false;
    
    /// <summary>
    /// The two PSM slenderness flags, for web plate and flange, are separate from the stiffener web
    /// and flange flags above. They are independent bools.
    /// </summary>
    public bool HSR_Ch8_Sc2_SlendernessRequirements_T_W_PSM_OKMinimumNetThicknessOfPSMWebPlate_Executed = false;
    
    public bool HSR_Ch8_Sc2_SlendernessRequirements_T_F_PSM_OKMinimumNetThicknessOfPSMFlange_Executed = false;
    
    /// <summary>
    /// The name repeats GetCorrZoneBelowDeck twice. Any reference has to use the full doubled
    /// identifier.
    /// </summary>
    public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = false;
    
    /// <summary>
    /// The two HSR_TotalCorrosionAddition flags differ only in their last part, GetHSRtCtotal or
    /// Get_TC1side. They are unrelated storage.
    /// </summary>
    public bool HSR_TotalCorrosionAddition_GetHSRtCtotal_Executed = false;
    
    public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed = false;
    
    /// <summary>
    /// Begins the HSR_Ch4_Sc2_MotionsAndAccelerations flags. The same prefix gathers strength,
    /// fatigue, envelope and condition flags, each as its own field.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = false;
    
    /// <summary>
    /// Although it is declared among the HSR_Ch4_Sc2 flags, this one carries the
    /// HSR_Ch4_Sc5_ExternalPressure prefix. So do the next two, and the FSM and HSM fatigue
    /// sea-pressure flags a few lines down. Where a field is declared has no bearing on its name,
    /// so search by prefix rather than by position in the list.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = false;
    
    /// <summary>
    /// The Fp_OKFatigue flags, for roll and pitch motion, surge, sway, heave, roll and pitch
    /// acceleration, and the wave moments and forces, are one field per quantity. None implies
    /// another.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = false;
    
    /// <summary>
    /// This flag and HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed are
    /// separate fields. Nothing here keeps them opposite, so both can be false at once, as they are
    /// right after construction.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;
    
    /// <summary>
    /// The FBK flags for with and without bilge keel are two fields. Either, both or neither may be
    /// true.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;
    
    /// <summary>
    /// The full-load, normal-ballast and heavy-ballast condition flags are three independent bools.
    /// Their names suggest alternatives, but the code keeps no rule that exactly one is set.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;
    
    /// <summary>
    /// The two Tr roll-period flags, one ending FromGMAndKr and one ending Specified, are distinct
    /// fields. Setting one does not clear or set the other.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = false;
    
    /// <summary>
    /// The four pitch and roll component acceleration flags are separate fields.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = false;
    
    /// <summary>
    /// Spelled APicthZ, unlike APitchX above. It must be referred to by this exact name.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = false;
    
    /// <summary>
    /// The KrAndGMDefaults flag and the three condition-specific ones after it are four separate
    /// fields. The condition-specific names end in Conition and must be used as written.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaults_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsFullLoadConition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsNormalBallastConition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsHeavyBallastConition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = false;
    
    /// <summary>
    /// The three envelope-acceleration flags, AXenv, AYenv and AZenv, are independent of the AX, AY
    /// and AZ reference-acceleration flags above.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = false;
    
    /// <summary>
    /// The four Fps flags, for fatigue, harbour and sheltered water, ballast exchange and
    /// accidental flooding, and extreme, are separate fields. Their starting false values carry no
    /// meaning about which case applies.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKHarbourAndShelteredWater_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchangeAndAccidentalFlooded_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = false;
    
    /// <summary>
    /// Fr1 and Fr2 are two standalone flags.
    /// </summary>
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = false;
    
    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = false;
    
    /// <summary>
    /// Begins the HSR_Ch4_Sc3_HullGirderLoads flags. This prefix covers more flags than any other
    /// prefix in the class, and every one is an independent false-initialised field.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = false;
    
    /// <summary>
    /// QWV_OKVerticalWaveShearForcePositive here and Qwvpos_OKVerticalWaveShearForcePositive
    /// further down have different names, differing in letter case and text, so they are different
    /// fields even though their endings match.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = false;
    
    /// <summary>
    /// The sagging and hogging condition flags are two fields. Both start false, and no code here
    /// makes them exclusive.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = false;
    
    /// <summary>
    /// IsIntactCondition, IsFloodedCondition and, further down, IsNotFloodedCondition are three
    /// separate bools. The Not form is not computed from the positive one.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = false;
    
    /// <summary>
    /// IsHarbourCondition and IsNotHarbourCondition are independent. The later IsHarbourSCondition
    /// flag, whose name has an added S, is a third field.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = false;
    
    /// <summary>
    /// The Msw flags for harbour and seagoing, and the Mwv flags for sagging and hogging after
    /// them, are pairs of separate fields.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = false;
    
    /// <summary>
    /// IsSectionScantlings and IsNotSectionScantlings are two fields with no enforced relationship.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = false;
    
    /// <summary>
    /// The numbered suffixes are declared in the order 3, 2, 1, 4. The digits are just part of the
    /// names and imply no sequence or precedence.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient3_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient4_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor_Executed = false;
    
    /// <summary>
    /// Seven Fsw distribution-factor flags follow, numbered 7 down to 2 and then one without a
    /// number. The unnumbered field is not a total of the numbered ones.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor7_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor6_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor5_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor4_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor3_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = false;
    
    /// <summary>
    /// Five Fm flags follow, numbered 5 down to 2 and one unnumbered. Each is separate storage.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor5_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor4_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor3_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor_Executed = false;
    
    /// <summary>
    /// The three minimum still-water bending-moment flags, for hogging, sagging and harbour, are
    /// independent fields.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = false;
    
    /// <summary>
    /// Nine Fqpos flags are declared here, from 9 down to 1, and nine Fqneg flags follow in the
    /// same order. That gives eighteen independent bools.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor9_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor8_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor7_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor6_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor5_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor4_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor3_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor1_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor9_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor8_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor7_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor6_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor5_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor4_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor3_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor1_Executed = false;
    
    /// <summary>
    /// Qwvpos and Qwvneg are distinct from the QWV Positive and Negative flags near the top of this
    /// group. C# identifiers differ by case and text, so these are four fields.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = false;
    
    /// <summary>
    /// Ft1, Ft2, Mwt1, Mwt2 and Mwt are five separate flags. Mwt holds no value combined from the
    /// numbered ones.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = false;
    
    /// <summary>
    /// The load-case variants are declared 2 before 1 for both MwvLC and QwvLC. Each variant is its
    /// own field.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK1_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = false;
    
    /// <summary>
    /// Four nonlinear-effect flags follow: hogging and sagging, each with a fatigue and a strength
    /// form. All four are independent.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatigueAssessment_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
    
    /// <summary>
    /// IsFloodedSCondition and IsFloodedSDCondition are separate from IsFloodedCondition above.
    /// Their names differ only in the letters before Condition.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = false;
    
    /// <summary>
    /// The Cw_IACS flags are separate from the Cw_OKWaveCoefficient flags numbered 1 to 4 above. A
    /// shared stem in the names does not join them.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient2_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient1_Executed = false;
    
    /// <summary>
    /// The Fx fatigue and strength flags are two fields, and so are the Fax, Fmx and Ffx function
    /// flags that follow.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_OKFunctionFaX_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed = false;
    
    /// <summary>
    /// Mwt_Aft is not the same field as Mwt_OKWaveTorsionalMoment above.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_Aft_OKAftTorsionalWaveBendingMoment_Executed = false;
    
    /// <summary>
    /// These three _WaveShearForce function flags are separate from the plain Fax, Fmx and Ffx
    /// flags just above, although the rest of their names match.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = false;
    
    /// <summary>
    /// The aft, mid and fore vertical shear force flags are three independent bools.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = false;
    
    /// <summary>
    /// Six XPrime flags follow, split by quantity and by fatigue or strength. The last one spells
    /// its ending XProme and has to be referred to exactly so.
    /// </summary>
    public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = false;
    
    public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = false;
    
    /// <summary>
    /// Begins the HSR_Ch4_Sc4_LoadCases flags. Thirteen letter codes appear here, each with an
    /// OKLCFFatigue field and an OKLCF field: CXG, CXP, CXS, CYG, CYR, CYS, CZP, CZH, CZR, CWV and
    /// CWH in this run, with CQW and CWT further down. The fatigue and non-fatigue fields of each
    /// code are unrelated storage.
    /// </summary>
    public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = false;
    
    /// <summary>
    /// IsAbaftOfAmidships, IsForwardOfAmidships and IsNotForwardOfAmidships are three separate
    /// fields. Nothing here keeps them consistent with one another.
    /// </summary>
    public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = false;
    
    /// <summary>
    /// The two internal load-case number flags are declared 2 before 1. Each is a standalone field.
    /// </summary>
    public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = false;
    
    /// <summary>
    /// The two Flp flags differ by a trailing 2 only. They are distinct fields.
    /// </summary>
    public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip2_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = false;
    
    /// <summary>
    /// Twenty-two numbered load-case flags start here: HSM, HSA and FSM each with _1 and _2, then
    /// BSR, BSP, OST and OSA each with 1P, 2P, 1S and 2S.
    /// </summary>
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = false;
    
    /// <summary>
    /// The eight grouped load-case flags here, including IsLoadCaseBSRorBSP, are fields of their
    /// own. They are not derived from the numbered flags above, so setting IsLoadCaseBSR_1P does
    /// not change IsLoadCaseBSR.
    /// </summary>
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = false;
    
    /// <summary>
    /// The vibration factor, the OST and OSA torsional-moment factors, the non-dimensional roll
    /// period and the FBL, FTL and FTL_LC flags are independent fields.
    /// </summary>
    public bool HSR_Ch4_Sc4_LoadCases_Alpha_Vib_OKFactorAccountingForVibrationsFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_FBL_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_FTL_OK_Executed = false;
    
    public bool HSR_Ch4_Sc4_LoadCases_FTL_LC_OK_Executed = false;
    
    /// <summary>
    /// A single flag under the HSR_CommonValues prefix.
    /// </summary>
    public bool HSR_CommonValues_CommonValues_Executed = false;
    
    /// <summary>
    /// Begins twenty HSR_Ch1_Symbols flags. Pairs such as L and L2, Cb and Cb_LC, and Cwp and
    /// Cwp_LC are distinct fields despite their shared stems.
    /// </summary>
    public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed = false;
    
    public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = false;
    
    public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = false;
    
    public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = false;
    
    public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = false;
    
    public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = false;
    
    public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = false;
    
    public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = false;
    
    public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = false;
    
    /// <summary>
    /// The four Cw flags under HSR_Ch1_Symbols, with endings 90To300, ToStruct, 300To350 and
    /// 350To500, are separate from the HullGirderLoads Cw flags.
    /// </summary>
    public bool HSR_Ch1_Symbols_Cw_90To300_OKWaveCoefficient_Executed = false;
    
    public bool HSR_Ch1_Symbols_Cw_ToStruct_OKWaveCoefficient_Executed = false;
    
    public bool HSR_Ch1_Symbols_Cw_300To350_OKWaveCoefficient_Executed = false;
    
    /// <summary>
    /// This flag ends OK2, and no unsuffixed DegreesToRadians flag under the HSR_Ch1_Symbols prefix
    /// sits beside it. The separate CommonFunctions_Deg2Rad flag has no connection to it.
    /// </summary>
    public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = false;
    
    public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = false;
    
    public bool HSR_Ch1_Symbols_X_R_OK_Executed = false;
    
    public bool HSR_Ch1_Symbols_Cw_350To500_OKWaveCoefficient_Executed = false;
    
    public bool HSR_Ch1_Symbols_L2_OKRuleLength_Executed = false;
    
    public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficient_Executed = false;
    
    public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficient_Executed = false;
    
    public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = false;
    
    /// <summary>
    /// Three UtilityMethods flags, for inner bottom, inner side and side shell plating. They are
    /// unrelated to the seven UtilityMethodsPrescriptive flags later on.
    /// </summary>
    public bool UtilityMethods_IsInnerBottomPlating_OK_Executed = false;
    
    public bool UtilityMethods_IsInnerSidePlate_OK_Executed = false;
    
    public bool UtilityMethods_IsSideShellPlating_OK_Executed = false;
    
    /// <summary>
    /// Begins the HSR_Ch4_Sc5_ExternalPressure flags. The five PExternalPressure flags here are
    /// separate from the four PExternalPressureStatic flags further down, even where the endings
    /// match, such as NoExternalPressure.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSide_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = false;
    
    /// <summary>
    /// The hydrostatic pressure flag Ps has no link to the PExternalPressure flags above it.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = false;
    
    /// <summary>
    /// Twelve Lambda wave-length flags follow: five fatigue ones for OST, BSP, BSR, FSM and HSM,
    /// then seven for OSA, OST, BSP, FSM, BSR, HSM and HSA. A fatigue flag and a non-fatigue flag
    /// with the same suffix are separate fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = false;
    
    /// <summary>
    /// Fifteen Fnl flags follow, split by load-case code and by ballast water exchange, extreme
    /// operation or, for HSA only, harbour and sheltered water. All of them are independent.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMBallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMExtremeOperationAtSea_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMExtremeOperationAtSea_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMBallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAHarbourAndShelteredWater_Executed = false;
    
    /// <summary>
    /// The eight Kp flags here are different fields from the Kp_* and KpFatigue_* table flags near
    /// the top of the class.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = false;
    
    /// <summary>
    /// Seven PWWL flags follow, one per load-case code. They are not linked to the PW flags.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = false;
    
    /// <summary>
    /// HW and ZWaterLine are two standalone flags.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = false;
    
    /// <summary>
    /// The exposed-deck coefficient flags are declared OK2 before OK. They are two fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = false;
    
    /// <summary>
    /// Five Coefficient_N flags follow, numbered 5 down to 2 and one unnumbered. All are
    /// independent.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = false;
    
    /// <summary>
    /// The three PD exposed-deck flags, for fatigue, not freeboard deck and freeboard deck, are
    /// separate. Their names suggest alternatives, but no code keeps them exclusive.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKNotFreeboardDeck_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFreeboardDeck_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = false;
    
    /// <summary>
    /// The five PAmin flags end in digits appended directly to Sc5, as Sc55, Sc54, Sc53, Sc52 and
    /// plain Sc5. Each ending is a different field.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc55_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc54_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc53_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc52_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc5_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PLateralExposedWheelHouseTop_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = false;
    
    /// <summary>
    /// COfCh4Sc5ExposedDeck and CbOfCh4Sc5ExposedDeck each come as an OK2 flag and an OK flag,
    /// giving four fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = false;
    
    /// <summary>
    /// The deckhouse, bulkhead and deck test flags from here on are independent bools, and the tier
    /// flags (1st, 2nd, 3rd-or-above, 4th-or-above) are each separate. Two tier flags can both be
    /// true or both be false, because nothing ties them together.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = false;
    
    /// <summary>
    /// The two B1 breadth flags share a stem but are different fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsSideOfSuperstructure_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = false;
    
    /// <summary>
    /// IsNotAftEndBulkhead is not computed from IsAftEndBulkhead above. Both start false.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = false;
    
    /// <summary>
    /// IsExposedPartOfMachineryCasing and its Not form are two separate fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = false;
    
    /// <summary>
    /// The unit-load and distributed-load flags are separate and can hold any combination.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = false;
    
    /// <summary>
    /// The freeboard type flags B, B60, B100 and NotTypeB, together with IsTypeAFreeboardShip
    /// further down, are five unrelated fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = false;
    
    /// <summary>
    /// Several Is and IsNot pairs follow, for exposed deck, external sea pressure, forecastle,
    /// freeboard, super deck and waterline. Each member of a pair is separate storage with no
    /// enforced opposition.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotForecastleDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFreeboardDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotSuperDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = false;
    
    /// <summary>
    /// The two PWD flags are split by groups of load-case codes written into the names, HSMHSAFSM
    /// and BSRBSPOSTOSA. The codes are text, not separate fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = false;
    
    /// <summary>
    /// Five Fh flags follow, two of them fatigue. They are independent of the other coefficient
    /// flags.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = false;
    
    /// <summary>
    /// These ten Fyz flags are different fields from the Fyz_*_OK and FyzFatigue table flags near
    /// the top.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSM_Executed = false;
    
    /// <summary>
    /// These eight Ka flags are separate from the Ka_*_OK and KaFatigue table flags.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;
    
    /// <summary>
    /// A single InterpolateValue flag under this prefix. It has no link to the CommonFunctions
    /// interpolation flags.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = false;
    
    /// <summary>
    /// The PHS, PFS, PBSR, PBSP, POST and POSA flags are one field per load case and variant. The
    /// BSR ones split by 1S/2S and 1P/2P in their names.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = false;
    
    /// <summary>
    /// These twelve PW flags are separate from the PW_* and PWFatigue_* table flags. Setting a
    /// table flag does not set the matching one here.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed = false;
    
    /// <summary>
    /// XLL and the hydrodynamic envelope flags after it are independent fields.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = false;
    
    /// <summary>
    /// The three PExmax flags are declared 3, 2, then unnumbered.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = false;
    
    /// <summary>
    /// The four PExternalPressureStatic flags here are separate from the PExternalPressure flags at
    /// the start of the HSR_Ch4_Sc5 block.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = false;
    
    /// <summary>
    /// Fxl, Fyb and Fyb1 are three fields. Fyb1 holds no value derived from Fyb.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = false;
    
    /// <summary>
    /// The hatch cover, deckhouse coefficient and superstructure flags here have no _OK part in
    /// their names, except the final Is and IsNot pair.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_Fd_ForPressureOnDeckhouse_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_ExternalPressuresOnSuperstructureAndDeckhouses_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientFn_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_PAminEndBulkheadsOfSuperstructuresAndDeckhouseWalls_Executed = false;
    
    /// <summary>
    /// IsNotSuperSide and IsSuperSide are separate fields that can both be false.
    /// </summary>
    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotSuperSide_OK_Executed = false;
    
    public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperSide_OK_Executed = false;
    
    /// <summary>
    /// Begins the HSR_Ch4_Sc6_InternalPressuresAndForces flags. They are all independent,
    /// false-initialised instance fields, whatever their names suggest.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vh_OKVolumeOfCargoHoldExcludingHatchCoaming_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Sc_OKSpacingOfCorrugations_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_CompStru_OKCompartmentOrStructure_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = false;
    
    /// <summary>
    /// Two Kc flags, declared OK2 before OK.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = false;
    
    /// <summary>
    /// The Hair and Ppv flags each come as a fatigue and a non-fatigue field. These are four
    /// separate bools.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HLS_OKMeanHeightOfTheLowerStool_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZFD_OKFreeboardDeck_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zh_OKTopOfHatch_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValvesFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = false;
    
    /// <summary>
    /// The dry-bulk, watertight-door, chain-locker, independent-tank and ballast-duct tests are
    /// five unrelated flags.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWatertightDoorBelowFreeboardDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsChainLocker_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsIndependentTank_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastDuct_OK_Executed = false;
    
    /// <summary>
    /// The five ZST flags for specific compartment kinds are separate from
    /// ZST_OKStillWaterTestingLoadheight two lines below them. That combined name is a field of its
    /// own, not derived from them.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastHold_OKBallastHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_ChainLocker_OKChainLocker_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_IndependentTank_OKIndependentTank_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_WatertightDoorBelowFreeboardDeck_OKWatertightDoorBelowFreeboardDeck_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastDuct_OKBallastDuct_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTLH_OKTestingLoadHeight_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_OKStillWaterTestingLoadheight_Executed = false;
    
    /// <summary>
    /// The PST flags ending 2 and unnumbered are distinct.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1ForhcCh4_OKVerticalDistance_Executed = false;
    
    /// <summary>
    /// The three AngleOfRepose flags here, together with AngleOfReposeBulk and
    /// AngleOfReposeSpecified further on, are five fields with no dependence among them.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeGeneral_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeIronOre_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = false;
    
    /// <summary>
    /// Two Pbs and two Pbd flags follow. Each is independent.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = false;
    
    /// <summary>
    /// The D0 flags for lengths at or above 120 m and below 120 m are separate fields. Both are
    /// false until assigned, and no code here makes them exclusive.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKAboveOrEqual120m_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKLessThan120m_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_FB_OKForceOnACorrugationInNoneFloodedBulkCargoLoadedHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = false;
    
    /// <summary>
    /// PcsS is declared as 2 and unnumbered. It is separate from PcsSSBase above.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = false;
    
    /// <summary>
    /// The three bulk carrier notation flags, BC_A, BC_B and BC_C, are independent.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_A_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_B_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_C_OK_Executed = false;
    
    /// <summary>
    /// Mh, Mhd and Mfull are standalone flags, unrelated to the M_OKBulkCargoMass flags further
    /// down.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mh_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mhd_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mfull_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoDensitySpecified_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = false;
    
    /// <summary>
    /// The two Permeability flags, bulk-and-iron and specified, are separate from
    /// IsPermeabilitySpecified and IsNotPermeabilitySpecified.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BulkCargoDensityLimit_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHomogenousLoadingCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkNotCylindricalAndPrescriptiveRuleRequirements_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFatigueAnalysis_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCylindricalNotLoadedToUpperDeck_Executed = false;
    
    /// <summary>
    /// IsNotCargoHoldLoadedToUpperDeck is separate from IsCargoHoldLoadedToUpperDeck above, and
    /// likewise for the angle-of-repose, permeability, cargo-bulk, iron-ore and fatigue-analysis
    /// Is/IsNot pairs nearby.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsAngleOfReposeSpecified_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotAngleOfReposeSpecified_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoBulk_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeBulk_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPermeabilitySpecified_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotFatigueAnalysis_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = false;
    
    /// <summary>
    /// The four M flags are declared in the order 4, 2, 3, then unnumbered. The digits carry no
    /// ordering in code.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass4_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass3_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vfull_OKVolumeOfCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeSpecified_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = false;
    
    /// <summary>
    /// Five PInternalPressure flags follow. They are separate from the four PInternalPressureStatic
    /// flags further down, even where the endings match, such as Flooded and EmptyHold.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKFlooded_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = false;
    
    /// <summary>
    /// The ballast-condition Is and IsNot flags here and nearby are independent pairs. Each member
    /// starts false.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInNormalBallastCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidCargo_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInHeavyBallastCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = false;
    
    /// <summary>
    /// Four RhoC_BC_A_And_BC_B flags follow, numbered 4, 3, 2 and unnumbered.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo4_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo3_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsShipLengthLessThan150m_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_ShipLengthLessThan150m_OKSpecified_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoDensitySpecified_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_C_OKDensityOfBulkCargo_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVoidSpace_OK_Executed = false;
    
    /// <summary>
    /// PanelAngle and the three GetPanelAlpha flags, ending _Value, _90 and _0, have no _OK part.
    /// They must be referred to by their exact names.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = false;
    
    /// <summary>
    /// Eight RhoC_NotCylindrical flags follow, declared 8, 7, 6, 5, 4, 2, 3, then unnumbered. The
    /// position of 2 before 3 has no effect.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK8_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK7_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK6_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK5_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK4_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK3_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Executed = false;
    
    /// <summary>
    /// The HC partially-filled and full-hold flags are separate from the other HC flags in this
    /// group.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsAlternateLoadingCondition_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoCSpecified_OKBulkCargoDensity_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Test_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = false;
    
    /// <summary>
    /// The fatigue Pls flag is separate from the eight Pls flags further down.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Fatigue_OKLiquidCargoLateralPressureStillWater_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_HeavyBulkBelowHopper_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_HeavyBulkBelowHopper_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = false;
    
    /// <summary>
    /// Four Full_L ullage flags and four Full_T ullage flags follow, split by cargo or other and by
    /// fatigue or not. The flooded variants later on are further separate fields.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pdrop_OKOverpressure_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PsiX_OKRotationAngleToFindReferencePoint_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PsiY_OKRotationAngleToFindReferencePoint_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = false;
    
    /// <summary>
    /// Eight Pls flags follow, split by operating case and tank kind. None is a combination of the
    /// others.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeFlowThrough_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeSequential_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourOtherTanks_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourCargoTanks_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationOtherTanks_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourBallastTanks_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationCargoTanks_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKOpenSegment_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = false;
    
    /// <summary>
    /// Zflood is declared 2 before 1.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck1_Executed = false;
    
    /// <summary>
    /// The static and dynamic flooded-pressure flags each come as a numbered 2 and an unnumbered
    /// field.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition2_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_HeavyBulkBelowHopper_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = false;
    
    /// <summary>
    /// The two rotated Z flags, Po and Sb, are independent.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedPo_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedSb_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bfs_OKTankBreadthAtTopOfTank_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HRoll_OKRollHeight_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HPitch_OKPitchHeight_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Z_0FD_OKZCoOrdinateReferencePointFlooded_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_Flooded_OKUllageFactorLongAccFlooded_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_Flooded_OKUllageFactorTransAccFlooded_Executed = false;
    
    /// <summary>
    /// Begins fourteen sloshing flags, covering pressures, lengths, breadths, coefficients and
    /// factors. Each is its own field.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed = false;
    
    /// <summary>
    /// The seven partly filled cargo hold flags, ending Pfch, include two HC_CL variants whose
    /// names are split at H1 less than 0 and H1 greater than or equal to 0. Both variants are plain
    /// fields, and no code here keeps them exclusive.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqualTo0_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed = false;
    
    /// <summary>
    /// The transverse bulkhead static pressure and force flags, and the flooding resultant pressure
    /// and force flags after them, are four separate fields.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = false;
    
    /// <summary>
    /// The two internal deck load flags are separate from the exposed-deck distributed-load flags
    /// in the external-pressure group.
    /// </summary>
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadsOnNonExposedDecksAndPlattorms_Executed = false;
    
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PStaticPressureInternal_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
    
    /// <summary>
    /// Ten HSR_Ch4_DesignLoads_GetFromLocalStruct flags follow, for X, Y, Z, the three
    /// centre-of-gravity coordinates and the three distributed-load coordinates. The two ZG
    /// centre-of-gravity flags are separate from each other.
    /// </summary>
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = false;
    
    public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = false;
    
    /// <summary>
    /// Begins the HSR_Ch8_Sc5_BucklingCapacity flags. Case numbers written into names such as
    /// OKCaseNot134591113 are only text, so each case ending is a separate field.
    /// </summary>
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = false;
    
    /// <summary>
    /// The four C_X_Ppp flags, the five C_Y_Ppp flags and the two C_Tau_Ppp flags are split by case
    /// text. Several cases can be true together, because nothing here ties them.
    /// </summary>
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCaseNot1516171819_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCase15161718And19_Executed = false;
    
    /// <summary>
    /// The curved-panel C_Ax, C_Tg and C_Tau flags come in Case and CaseNot pairs. Each member is
    /// independent.
    /// </summary>
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCaseNot1_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCase1_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCaseNot2A2BAnd3_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCase2A2BAnd3_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCaseNot4_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed = false;
    
    /// <summary>
    /// The stiffener-capacity flags ending _Sc from here are all separate from the plate flags.
    /// LimitValid_Sc is not derived from Limit_Sc.
    /// </summary>
    public bool HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Zeta_Ytau_OKFactor_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Zeta_Xtau_OKFactor_Executed = false;
    
    /// <summary>
    /// The four Kappa coefficient flags are independent of each other.
    /// </summary>
    public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_X3_OKCoefficient_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y3_OKCoefficient_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_X4_OKCoefficient_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y4_OKCoefficient_Executed = false;
    
    /// <summary>
    /// Six numbered critical-stress flags precede Sigma_Cx and Sigma_Cy. Those two are not combined
    /// from the numbered ones.
    /// </summary>
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx1_OKCriticalStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx2_OKCriticalStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx3_OKCriticalStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy1_OKCriticalStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy2_OKCriticalStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy3_OKCriticalStress_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = false;
    
    public bool HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = false;
    
    /// <summary>
    /// Two HSR_Ch6_Sc2_LoadApplication flags, for hull girder stress and design load set.
    /// </summary>
    public bool HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_OKHullGirderStress_Executed = false;
    
    public bool HSR_Ch6_Sc2_LoadApplication_DesignLoadSet_OKDesignLoadSet_Executed = false;
    
    /// <summary>
    /// Begins twenty-five HSR_Ch5_Sc1_HullGirderYieldingStrength flags, all independent.
    /// </summary>
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_VerticalShearCapacity_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sfi_N50_OKEffectiveNetThicknessOfLongBHDPlate_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Delta_I_OKThicknessDeductionForLongBHDPlate_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_Executed = false;
    
    /// <summary>
    /// The K_3 flags are declared 2 before 1. The F_3_SFC flags come as 2, 1 and an
    /// outside-cargo-region variant.
    /// </summary>
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor2LongBhd_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor1LongBhd_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor2LongBhd_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor1LongBhd_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactorOutsideCargoRegion_Executed = false;
    
    /// <summary>
    /// The two R_SFC flags share a stem but are different fields.
    /// </summary>
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKLoadRatio_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKTotalEfficiencyOfTransversePSM_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Gamma_SFC_OKFactorForTotalEfficiencyOfTransversePSM_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Db_OKMaximumResultingForceOnDoubleBottomInTank_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumNetMomentOfInertiaAtMidshipSection_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumBverticalHullGirderNetSectionModulusAtMidshipSection_Executed = false;
    
    public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed = false;
    
    /// <summary>
    /// A single HSR_Ch8_Sc3 flag.
    /// </summary>
    public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = false;
    
    /// <summary>
    /// Seven UtilityMethodsPrescriptive flags, for initialisers and location lookups. They are
    /// unrelated to the UtilityMethods flags near HSR_Ch1_Symbols.
    /// </summary>
    public bool UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct_Executed = false;
    
    public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = false;
    
    public bool UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed = false;
    
    public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed = false;
    
    public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed = false;
    
    public bool UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed = false;
    
    public bool UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed = false;
    
    /// <summary>
    /// Eleven HSR_Ch6_Sc4_Plating flags follow, each its own field.
    /// </summary>
    public bool HSR_Ch6_Sc4_Plating_Alpha_P_OKCorrectionFactorForPanelAspectRatio_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_OKMinNetThicknessLaterlaPressure_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_C_A_OKPermissibleBendingStressCoefficient_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_Chi_OKCoefficient_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Bilge_OKMinNetThicknessBilgePlating_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_R_Eff_Bilge_OKEffectiveBilgeRadius_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_FenderContactZone_OKVerticalExtentOfFenderContactZoneMm_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_T_Min_FenderContactZone_OKMinimumNetThicknessMm_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_C_CB_OKPermissibleBendingStressCoefficientCorrugatedBhdPlating_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_Corrbhd_OKMinNetThicknessLaterlaPressureCorrugatedBulkheadColdAndHotFormed_Executed = false;
    
    public bool HSR_Ch6_Sc4_Plating_Bilge_Epp_No_Yielding_OKBilgeEppToBeExcludedFromYieldingCalculation_Executed = false;
    
    /// <summary>
    /// The minimum and maximum stiffener web net thickness flags are two separate fields.
    /// </summary>
    public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThickness_OK_Executed = false;
    
    public bool HSR_Ch6_Sc3_Stiffening_MaxStiffenerWebNetThickness_OK_Executed = false;
    
    /// <summary>
    /// Nine HSR_Ch6_Sc5_Stiffening flags follow, independent of the Ch6_Sc4 and Ch6_Sc3 ones.
    /// </summary>
    public bool HSR_Ch6_Sc5_Stiffening_F_Shr_OKShearForceDistributionFactor_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_D_Shr_OKEffectiveShearDepth_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_C_T_OKPermissibleShearStressCoefficient_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_Tau_EH_OK_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_T_W_Min_Ye_OKMinimumNetWebThicknessYielding_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_F_Bdg_OKBendingMomentFactor_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_C_S_OKPermissibleBendingStressCoefficient_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_Z_Min_Net_OKMinimumNetSectionModulus_Executed = false;
    
    public bool HSR_Ch6_Sc5_Stiffening_Chi_St_OKCoefficientForStiffeners_Executed = false;
    
    /// <summary>
    /// A standalone HSR_Ch6_Sc3_Plating flag, separate from the HSR_Ch6_Sc3_Stiffening pair.
    /// </summary>
    public bool HSR_Ch6_Sc3_Plating_L_2_MinThk_OK_Executed = false;
    
    /// <summary>
    /// Begins thirty-one HSR_Ch3_Sc7_StructuralIdealisation flags. Some of these names have no _OK
    /// part, so each name has to be used exactly.
    /// </summary>
    public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_Impact_OKEffectiveNetPlasticSectionModulusOfStiffeners_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_GetNetParametersDerivedNetStiffenerParameters_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_LSMEffectiveBreadthOfAttachedPlatingStiffeners_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_PlasticShearArea_StiffenerEffectiveNetPlasticShearAreaOfStiffeners_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_StiffenerEffectiveNetPlasticSectionModulusOfStiffeners_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_StiffenerNetElasticShearAreaOfStiffeners_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_Zpl_F_W_ShearfactorWebShearStressFactor_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_Zpl_Gamma_BetaCoefficientsBetaAndGamma_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_ShearDepth_StiffenerEffectiveShearDepthOfStiffeners_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_PSMEffectiveBreadthOfAttachedPlatingPSM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_H_Eff_PSMEffectiveWebHeightPSM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_PSMNetEffectiveShearAreaOfPSM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_A_Eff_CurvedFacePlateEffectiveAreaOfCurvedFacePlateAndAttachedPlatingPSM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_Beta_CoeffCoefficientBetaPSM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_C_F1_CoeffCoefficientCf1PSM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_L_Shr_OKEffectiveShearSpanM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_EffectiveShearSpanM_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_EffectiveBendingSpanM_Executed = false;
    
    /// <summary>
    /// The net and gross bulb-dimension flags are two fields.
    /// </summary>
    public bool HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsNet_OKNetBulbDimensionsMm_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsGross_OKGrossBulbDimensionsMm_Executed = false;
    
    /// <summary>
    /// The three flags ending Params are separate from the three with the same stems and no Params
    /// ending.
    /// </summary>
    public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffenerParams_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffenerParams_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffenerParams_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffener_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffener_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffener_Executed = false;
    
    public bool HSR_Ch3_Sc7_StructuralIdealisation_K1_CoeffCoefficientK1PSM_Executed = false;
    
    /// <summary>
    /// Two HSR_Ch10_Sc4_Stiffening sloshing flags.
    /// </summary>
    public bool HSR_Ch10_Sc4_Stiffening_F_Bdg_Slh_OKBendingMomentFactorSloshing_Executed = false;
    
    public bool HSR_Ch10_Sc4_Stiffening_C_S_Slh_Rule_OKPermissibleBendingStressCoefficientForSloshing_Executed = false;
    
    /// <summary>
    /// Four StrengthCarachteristics_Ch5_Sec1 flags. Their prefix has to be spelled exactly as
    /// declared.
    /// </summary>
    public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = false;
    
    public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = false;
    
    public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = false;
    
    public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = false;
    
    /// <summary>
    /// Begins fourteen HSR_Pt2_Ch1_Sc5_HullLocalScantlings flags. The lower and upper bracket flags
    /// for section modulus and thickness are distinct from each other.
    /// </summary>
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_L_SF_OKSideFrameSpan_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_M_OKCoefficient_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_F_Bdg_Mf_OKBendingCoefficient_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_S_Mf_OKPermissibleBendingStressCoefficient_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_S_Mf_OKCoefficient_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_T_Mf_OKPermissibleShearStressCoefficient_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_Mf_OKMinimumSectionModulusMainFrame_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_A_Sh_Min_Mf_OKMinimumNetShearAreaMainFrame_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_LB_OKMinimumNetSectionModulusLowerBracket_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_UB_OKMinimumNetSectionModulusUpperBracket_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_LB_OKMinimumNetThicknessLowerBracket_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_UB_OKMinimumNetThicknessUpperBracket_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_I_Min_Net_Mf_OKMinimumMomentOfInertiaMainFrame_Executed = false;
    
    /// <summary>
    /// The collision-bulkhead thickness flag is separate from T_Min_Net_LB above.
    /// </summary>
    public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_LB_CollBhd_OKMinimumNetThicknessLowerBracketImmediatelyAbaftTheCollisionBulkhead_Executed = false;
    
    /// <summary>
    /// Begins twenty-two HSR_Ch4_Sc6_SteelCoil flags. MscHsT and MscHsCkT, the last of the group,
    /// are different fields.
    /// </summary>
    public bool HSR_Ch4_Sc6_SteelCoil_CoefficientKs_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_CoefficientCk_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_MscIbT_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_MscHsT_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_FscIbStatN_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_FscIbDynN_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_SteelCoilsCoGM_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_FscHsStatN_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_FscHsDynN_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_ARMS2_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_FscIbTotalKN_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_FscHsTotalKN_Executed = false;
    
    /// <summary>
    /// The coefficient flags K3, K1 and K2 are declared in that order. Each is independent.
    /// </summary>
    public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK3_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK1_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK2_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_N2LoadPoints_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_LlpDunnageDistance_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_T_Net_Min_Coil_OKMinNetPlateThicknessSteelCoil_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_C_T_SteelCoil_OKPermissibleShearStressCoefficient_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_T_W_Min_Coil_OKMinNetWebThicknessSteelCoil_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_Z_Min_Net_Coil_OKMinNetStiffenerSectionModulusSteelCoil_Executed = false;
    
    public bool HSR_Ch4_Sc6_SteelCoil_MscHsCkT_Executed = false;
    
    /// <summary>
    /// Three HSR_Pt2_Ch1_Sec6_Grab flags, for inner bottom plates, side plates and minimum grab
    /// weight.
    /// </summary>
    public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK_Executed = false;
    
    public bool HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK_Executed = false;
    
    /// <summary>
    /// Six HSR_Pt1_Ch10_Sec1_BottomSlamming flags. IsBottomSlammingApplicable is not linked to the
    /// requirement flags after it.
    /// </summary>
    public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_IsBottomSlammingApplicable_Executed = false;
    
    public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming_Executed = false;
    
    public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio_Executed = false;
    
    public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Web_Min_Net_BottomSlammingPrimarySupportMambers_Executed = false;
    
    public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_W_Min_BottomSlamming_OK_Executed = false;
    
    public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Z_Min_Net_BottomSlamming_OKMinNetShellStiffenerSectionModulusBottomSlamming_Executed = false;
    
    /// <summary>
    /// Eight HSR_Ch4_Sc5_32_BottomSlammingPressure flags, separate from the BottomSlamming
    /// requirement flags above.
    /// </summary>
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_Pslam_Executed = false;
    
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Empty_Executed = false;
    
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Full_Executed = false;
    
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_F_SL_Executed = false;
    
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_C2_Executed = false;
    
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Et_Executed = false;
    
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_C1_Executed = false;
    
    public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Ft_Executed = false;
    
    /// <summary>
    /// Three HSR_Ch3_Sc1_Material flags, for material factor, steel grade and nominal yield stress.
    /// </summary>
    public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = false;
    
    public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = false;
    
    public bool HSR_Ch3_Sc1_Material_Ry_OKNominalYieldStress_Executed = false;
    
    /// <summary>
    /// Three design-load-set flags, one for tanker and two for bulker, flooded and not flooded.
    /// They can be set in any combination.
    /// </summary>
    public bool HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Tanker_OKTanker_Executed = false;
    
    public bool HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKFlooded_Executed = false;
    
    public bool HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKNotFlooded_Executed = false;
    
    /// <summary>
    /// Twelve CommonFunctions flags, covering rule positions, angle conversion, interpolation,
    /// principal stress, line parameters, the three rule lengths and a position conversion.
    /// </summary>
    public bool CommonFunctions_X_Rule_Executed = false;
    
    public bool CommonFunctions_Deg2Rad_Executed = false;
    
    public bool CommonFunctions_Rad2Deg_Executed = false;
    
    public bool CommonFunctions_LinIntYofX_Executed = false;
    
    public bool CommonFunctions_InterpolCubSpline_Executed = false;
    
    public bool CommonFunctions_PrincipalStress_Executed = false;
    
    public bool CommonFunctions_QuadraticInterpolation_Executed = false;
    
    public bool CommonFunctions_LineParameters_Executed = false;
    
    public bool CommonFunctions_RuleLengthL0_Executed = false;
    
    public bool CommonFunctions_RuleLengthL1_Executed = false;
    
    public bool CommonFunctions_RuleLengthL2_Executed = false;
    
    public bool CommonFunctions_FxL_To_DistAP_OK_Executed = false;
    
    /// <summary>
    /// The round and ceil thickness flags are two separate fields.
    /// </summary>
    public bool CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed = false;
    
    public bool CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed = false;
    
    /// <summary>
    /// Nine MELVENIX_RV5_CorrugatedBulkhead flags. The two ActualSectionModulusOfCorrugations
    /// flags, split by web continuity, are separate fields.
    /// </summary>
    public bool MELVENIX_RV5_CorrugatedBulkhead_IsTankIntendedForPressureCBH_OKCompartmentIsTankIntendedForPressure_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_PressureFromOneSideOnlyCBH_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_NetRequiredMinimumThickness_OKNetRequiredMinimumThickness_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_T_Net_Min_Lat_Corrbhd_Different_Tw_And_Tf_OKDifferentThicknesses_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityNotEnsuredAtEnds_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityEnsuredAtEnds_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_C_S_OKPermissibleBendingStressCoefficient_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_B_Eff_Corrug_OKCalculateEffectiveFlangeLength_Executed = false;
    
    public bool MELVENIX_RV5_CorrugatedBulkhead_Initialize_IBucklingPlanePlate_CBHD_OK_Executed = false;
    
    /// <summary>
    /// Nineteen CSRH_Pt2_Ch2_Sec3_HullLocalScantling flags follow. Six of them are Values_Of_C_I
    /// flags, split by bulkhead direction and position along the corrugation.
    /// </summary>
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Q_Cg_OKDesignShearForceImposedOnTheWebPlatingAtTheLowerEndOfTheCorrugationInKN_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_TheNetWebPlatingThicknessOfTheLower15OfTheCorrugationInMm_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadUpperEndOfCorrugations_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadMidLengthOfCorrugations_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadLowerEndOfCorrugations_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadMidLengthOfCorrugation_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadUpperEndOfCorrugation_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadLowerEndOfCorrugations_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_R_Bt_OKR_BtCoeffTrvBhd_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_R_Bl_OKR_BlCoeffLongBhd_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_M_Cg_OKVerticalBendingMomentKNm_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_L_O_OKEffectiveBendingSpanInM_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Z_Cg_OKNetSectionModulus_Executed = false;
    
    /// <summary>
    /// The two C_S_Cg flags, middle and upper-and-lower, are independent.
    /// </summary>
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_S_Cg_OKPermissibleBendingStressCoefficientMiddle_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_S_Cg_OKPermissibleBendingStressCoefficientUpperAndLower_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_T_Cg_OKPermissibleShearStressCoefficient_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Sigma_Bdg_Max_OKMaximumValueOfTheVerticalBendingStressesInNMm2InTheFlange_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_T_F_Corrugation_OKNetThicknessesFlangesOfCorrugatedBulkheadsInMmForTwoThirdsOfTheCorrugationLength_Executed = false;
    
    public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_E_OKCoefficient_Executed = false;
    
    /// <summary>
    /// Twenty-three CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded flags follow. The three whose names end
    /// OKTrueIfOK, for bending, shear and shear buckling, are plain bools like the rest.
    /// </summary>
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_BendingCapacity_CorrBhdFlood_OKTrueIfOK_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_B_Eff_CorrBhdFlood_OKEffectiveFlangeWidthLowerEndCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_SH_CorrBhdFlood_OKEffectiveShedderPlatesCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_T_Net_ColdFormed_CorrBhdFlood_OKColdFormedCorrNetPlateThickness_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_T_Net_BuiltUp_CorrBhdFlood_OKBuiltUpCorrNetFlangeWebThickness_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_CorrBhd_OKSectionModulusOfOneHalfPitchCorrugation_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Z_Na_CorrBhd_OKNeutralAxisForHalfPitchCorrugation_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_CorrBhd_OKAreaMomentOfInertiaForHalfPitchCorrugation_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_M_CorrBhdFlood_OKBendingMomentInACorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_LE_CorrBhdFlood_OKNetSectionModulusLowerEndOfOneHalfPitchCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Q_CorrBhdFlood_OKShearForceLowerEndCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_CorrBhdFlood_OKShearStressCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_G_CorrBhdFlood_OKNetSectionModulusIwoSheddarGussetOfOneHalfPitchCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_M_CorrBhdFlood_OKNetSectionModulusMidSpanOfOneHalfPitchCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_ShearCapacity_CorrBhdFlood_OKTrueIfOK_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_A_Shr_CorrBhdFlood_OKNetShearAreaCorrugationFlooded_Executed = false;
    
    /// <summary>
    /// W_LE_M_CorrBhdFlood is separate from W_LE_CorrBhdFlood above.
    /// </summary>
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_LE_M_CorrBhdFlood_OKMaxNetSectionModulusLowerEndOfOneHalfPitchCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_C_CorrBhdFlood_OKCriticalShearBucklingCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_E_CorrBhdFlood_OKEulerShearBucklingStressCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_ShearBucklingCheck_CorrBhdFlood_OKTrueIfOK_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Beta_CorrBhdFlood_OKBetaCoeffForEffFlangeWidthCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_G_CorrBhdFlood_OKEffectiveGussetPlatesCorrugationFlooded_Executed = false;
    
    public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_WebEfficient_CorrBhdFlood_OKWebEfficientCoeffCorrugationFlooded_Executed = false;
    
    /// <summary>
    /// Four HSR_Ch4_Sc5_33_BowImpactPressure flags, separate from the five
    /// CSRH_Pt1_Ch10_Sec1_BowImpact flags after them.
    /// </summary>
    public bool HSR_Ch4_Sc5_33_BowImpactPressure_P_BowImpact_Executed = false;
    
    public bool HSR_Ch4_Sc5_33_BowImpactPressure_FFB_Executed = false;
    
    public bool HSR_Ch4_Sc5_33_BowImpactPressure_CFB_Executed = false;
    
    public bool HSR_Ch4_Sc5_33_BowImpactPressure_Vim_Executed = false;
    
    /// <summary>
    /// IsBowImpactApplicable is not linked to the requirement flags that follow it.
    /// </summary>
    public bool CSRH_Pt1_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed = false;
    
    public bool CSRH_Pt1_Ch10_Sec1_BowImpact_T_Net_BowImpact_OKSideShellPlateThicknessForBowImpact_Executed = false;
    
    public bool CSRH_Pt1_Ch10_Sec1_BowImpact_Z_Pl_BowImpact_OKSideShellStiffenersPlasticSectModBowImpact_Executed = false;
    
    public bool CSRH_Pt1_Ch10_Sec1_BowImpact_T_W_BowImpact_OKSideShellStiffenersNetWebThicknessBowImpact_Executed = false;
    
    public bool CSRH_Pt1_Ch10_Sec1_BowImpact_F_Bdg_ForePart_OKBendingMomentFactorForePart_Executed = false;
    
    /// <summary>
    /// Twelve OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength flags, ending in _Ok with a lower-case k. They
    /// are separate from the two TableOBBEBEX connection-strength table flags.
    /// </summary>
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TotalLoad_W_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Alpha_A_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W1_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_F1_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W2_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaW_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaWc_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TauW_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1d_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1c_Ok_Executed = false;
    
    public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Ls_Ok_Executed = false;
    
    /// <summary>
    /// A single basic ice class flag, followed by nine Baltic ice class flags. The two
    /// boundary-condition flags, M0 and M1, are separate fields.
    /// </summary>
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec1_BasicIceClass_MachineryRequiredOutputInkWRule_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticPlateRequirementRule_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAdditionalReqForIce1AxFRule_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameRequirementRule_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameRequirementRule_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceWebThicknessReqRule_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticWebFramesForLongitudinalsWithinIceBeltRequirementRule_Executed = false;
    
    /// <summary>
    /// The M0 and M1 endings are part of the names only. Each of these two flags starts false
    /// independently.
    /// </summary>
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameBoundaryConditionM0_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameBoundaryConditionM1_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAbrasionAndCorrosionIncrementTc_Executed = false;
    
    /// <summary>
    /// Four polar ice class flags close the run before the welding flags.
    /// </summary>
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassIcePressureBowRule_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassShellPlateRequirement_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassTransverseStiffenerShearAreaRequirement_Executed = false;
    
    public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassFlangeRequirementForWeldedProfiles_Executed = false;
    
    /// <summary>
    /// The welding flags keep Tleg, Tleg_Fweld, ConnectionStrength_Fweld and Tthroat apart. They
    /// are also independent of the OBBEBEX ConnectionStrength flags above them.
    /// </summary>
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Fyd_Ok_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F1_Ok_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F2_Ok_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F3_Ok_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tleg_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_ConnectionStrength_Fweld_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_MinLongStiff_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tleg_Fweld_Executed = false;
    
    public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tthroat_Executed = false;
    
    /// <summary>
    /// Thirteen HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings flags follow. The plating, stiffener and
    /// coefficient flags are independent of the _OK test flags at the end of the group.
    /// </summary>
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhousePlating_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBeamsAndStiffeners_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_Coefficient_Ma_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_Coefficient_C_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_GirdersAndTransverses_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBulkheadPlating_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBulkheadStiffeners_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructureCh11_OK_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_PlateCh6_OK_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructurePosCode_OK_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructurePartOfSideShell_OK_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_StiffenerCh6_OK_Executed = false;
    
    public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_TrvStiffenerCh6_OK_Executed = false;
    
    /// <summary>
    /// Four CSR_Pt2_Ch1_Sc5_CargoHatchCovers flags. The two wave lateral pressure flags split the
    /// No. 1 hatch coaming from the others and are separate fields.
    /// </summary>
    public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_WaveLateralPressureHatchCoaming_OKOtherThanNo1HatchCoaming_Executed = false;
    
    public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_WaveLateralPressureHatchCoaming_OKNo1HatchCoaming_Executed = false;
    
    public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_HatchCoamingPlateNetThickness_OK_Executed = false;
    
    public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_HatchCoamingStiffenerNetSecMod_OK_Executed = false;
    
    /// <summary>
    /// Seven A_Coeff flags follow, one each for BSR, BSP, OST, OSA, HSA, FSM and HSM, and the B, C,
    /// D and E coefficients repeat that pattern. Each suffix has its own field, so a value set for
    /// one code says nothing about another.
    /// </summary>
    public bool ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = false;
    
    public bool ExternalPressure_Coefficients_A_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = false;
    
    public bool ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = false;
    
    /// <summary>
    /// The seven B_Coeff flags use the same suffixes as A_Coeff. They are different fields.
    /// </summary>
    public bool ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = false;
    
    public bool ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = false;
    
    public bool ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = false;
    
    /// <summary>
    /// The seven C_Coeff flags are independent of the A and B ones.
    /// </summary>
    public bool ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = false;
    
    public bool ExternalPressure_Coefficients_C_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed = false;
    
    public bool ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed = false;
    
    /// <summary>
    /// The seven D_Coeff flags follow the same suffix layout.
    /// </summary>
    public bool ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = false;
    
    public bool ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = false;
    
    public bool ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = false;
    
    /// <summary>
    /// The seven E_Coeff flags complete this five-letter pattern.
    /// </summary>
    public bool ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = false;
    
    public bool ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = false;
    
    public bool ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = false;
    
    /// <summary>
    /// Six Lref flags follow. HSM and FSM share the single field ending HSMFSM, unlike in the A to
    /// E coefficients, so that one flag stands for both codes.
    /// </summary>
    public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed = false;
    
    public bool ExternalPressure_Coefficients_Lref_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = false;
    
    /// <summary>
    /// The F, G and H coefficients each have three flags: OST, OSA and one field ending
    /// HSMFSMHSABSPBSR. Five codes share that last field, so they cannot hold different values
    /// here.
    /// </summary>
    public bool ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
    
    public bool ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = false;
    
    public bool ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = false;
    
    public bool ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
    
    /// <summary>
    /// Seven C_WV_0 flags follow, one per load-case code. C_QW_0, C_WH_0 and C_WT_0 repeat the same
    /// seven codes as separate fields.
    /// </summary>
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOST_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSP_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSR_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKFSM_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSM_Executed = false;
    
    /// <summary>
    /// The seven C_QW_0 flags are independent of the C_WV_0 set.
    /// </summary>
    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOST_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSP_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSR_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKFSM_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSM_Executed = false;
    
    /// <summary>
    /// The seven C_WH_0 flags follow the same code order, OSA, OST, BSP, BSR, HSA, FSM and HSM.
    /// </summary>
    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOST_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSP_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSR_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKFSM_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSM_Executed = false;
    
    /// <summary>
    /// The seven C_WT_0 flags close the four-coefficient block.
    /// </summary>
    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOST_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSP_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSR_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSA_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKFSM_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSM_Executed = false;
    
    /// <summary>
    /// Nine _0 LCFFatigue flags follow, for CXS, CXP, CXG, CYS, CYG, CYR, CZH, CZR and CZP. Flags
    /// with the same letter codes under HSR_Ch4_Sc4_LoadCases are distinct fields and are not
    /// updated with these.
    /// </summary>
    public bool LoadCalculationFactors_HullGirderLoads_CXS_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CXP_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CXG_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CYS_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CYG_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CYR_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CZH_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CZR_0_OKLCFFatigue_Executed = false;
    
    public bool LoadCalculationFactors_HullGirderLoads_CZP_0_OKLCFFatigue_Executed = false;
    
    /// <summary>
    /// Static, so one reference is shared by every AllRuleBases object rather than stored per
    /// instance. It has no initialiser and holds null until assigned, and being private, only code
    /// inside AllRuleBases can read or set it.
    /// </summary>
    private static AllRuleBases _instance;
  }
}
