/*
 * Builds Sestra command input files as fixed-width card decks. Each card is a five-character card
 * name followed by right-aligned fields, and most cards are preceded by a dashed separator and a
 * COMM line that labels their fields. The static builder and the eigenvalue/dynamic builder read a
 * SestraActivity and choose cards from its analysis type, solver choices and selected Sestra
 * version. Both open with the header and CMAS card, append each card with a line break, and close
 * with the Z card. Every card builder is a stateless static method, and all of them share the two
 * padding helpers CreateColumn and CreateLeftColumn, so each field's position comes only from the
 * widths passed in. A key/value text for tension-compression runs and a standalone PERI card are
 * also exposed.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Utilities;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Helper class for generating input files for Belvara Sestra executable
    /// </summary>
    internal class SestraInputGenerator
    {
        /// <summary>
        /// Dashed comment line used as a separator between cards
        /// </summary>
        private static string EmptyComment
        {
            // Recomputed on every access: "COMM" padded to five characters and then filled with
            // dashes up to 80 characters, giving "COMM " plus 75 dashes, which is the full width
            // of one card line.
            get { return CreateLeftColumn(5, "COMM", false).PadRight(80, '-'); }
        }

        #region Public methods

        /// <summary>
        /// Creates a sestra input file
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <param name="femFile">Note: main FEM file is expected to be within same workspace</param>
        public static string GetTensionCompressionCmdInputFileContent(SestraActivity activity, string femFile)
        {
            // Unlike the card builders, this writes plain "key = value" lines ended with CRLF.
            // AppendFormat renders a null argument as empty text, so a missing value still
            // produces its line with nothing after the equals sign. The FEM file name is written
            // exactly as passed in.
            var sb = new StringBuilder();
            sb.AppendFormat("TCLoadCases = {0}\r\n", activity.TCLoadCases);
            sb.AppendFormat("FemFileName = {0}\r\n", femFile);
            sb.AppendFormat("FolderPath = {0}\r\n", activity.Workspace);

            return sb.ToString();
        }

        /// <summary>
        /// Creates a sestra input file
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        public static string GetStaticCmdInputFileContent(SestraActivity activity)
        {
            // Every card builder returns its text without a trailing newline, and this method adds
            // one with AppendLine after each card. The static deck order is header, CMAS, INAM,
            // optional LNAM, ITOP, ELOP, optional SOLM, SAVE or REST, MNAM, RNAM, optional RETR,
            // RSEL, optional CPRI and Z.
            var sb = new StringBuilder();
            sb.AppendLine(CreateFileHeader(activity));
            sb.AppendLine(GetCmas(activity));

            //1) Input file
            var inputFileNameWithoutExtension = activity.AnalysisType == SestraAnalysisType.TensionCompression
                ? GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, string.Empty, activity.InputFilePrefix)
                : GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, activity.InputFilePath, activity.InputFilePrefix);
            // For tension-compression runs an empty path is passed to GetSestraPrefix, so only the
            // workspace and the input prefix shape the name. Every other type also passes
            // InputFilePath. The same prefix is reused below by both MNAM cards.
            sb.AppendLine(GetInam(inputFileNameWithoutExtension));

            //2) Load file
            if (!string.IsNullOrWhiteSpace(activity.LoadFilePath) || !string.IsNullOrWhiteSpace(activity.LoadFilePrefix))
            {
                //Use load file on separat folder
                var loadFileNameWithoutExtension = activity.AnalysisType == SestraAnalysisType.TensionCompression
                    ? GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, string.Empty, activity.LoadFilePrefix)
                    : GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, activity.LoadFilePath, activity.LoadFilePrefix);
                // LNAM is written when either the load path or the load prefix has non-whitespace
                // text, and is omitted when both are blank. The same tension-compression rule as
                // for the input file drops the path argument.
                sb.AppendLine(GetLnam(loadFileNameWithoutExtension));
            }

            //3) Ouput file
            sb.AppendLine(GetItop(activity.SuperElementNumber.ToString(CultureInfo.InvariantCulture)));
            // ELOP always follows ITOP in this deck. Here ITOP and ELOP come before RNAM, whereas
            // the eigenvalue deck writes RNAM first.
            sb.AppendLine(GetElop());

            //4)Solution method
            var cond = GetCond(activity);
            // COND is computed before the check so the value is ready for SOLM. SOLM itself is
            // written only for the multifront solver on a Sestra version below the static
            // new-Sestra threshold.
            if (NeedsSolmCard(activity))
            {
                // SOLVE, ORDER, INFO and CACHE are fixed at "0", so COND is the only field that
                // varies. For example, StaticReduction gives "1", which is written as "   1." in
                // the COND column.
                sb.AppendLine(GetSolm("0", "0", cond, "0", "0"));
            }

            //5) Other method cards
            if (activity.AnalysisType == SestraAnalysisType.StaticReduction)
            {
                // Only static reduction writes SAVE, with FSAV set to "1".
                sb.AppendLine(GetSave("1"));
            }

            if (activity.AnalysisType == SestraAnalysisType.StaticRetracking)
            {
                // Static retracking writes REST instead. Because AnalysisType holds a single
                // value, a deck never contains both SAVE and REST.
                sb.AppendLine(GetRest("1"));
            }

            // The pile-soil flag adds an MNAM card only for static reduction or static retracking,
            // the same two types for which GetPile can put a nonzero value in the CMAS PILE field.
            // For any other type the flag has no effect in this method.
            if (activity.PileSoilInteraction) //write mnam card with sif stuff
            {
                if ((activity.AnalysisType == SestraAnalysisType.StaticRetracking) || (activity.AnalysisType == SestraAnalysisType.StaticReduction))
                {
                    // SestraFileType.SIF.ToString() yields the enum member name, so the format
                    // field reads "SIF".
                    sb.AppendLine(GetMnam(inputFileNameWithoutExtension, SestraFileType.SIF.ToString()));
                }
            }

            if (activity.AnalysisType == SestraAnalysisType.ContactGap)
            {
                // Contact-gap analysis writes its own MNAM with the same input prefix and format
                // "FORMATTED". A contact-gap activity cannot pass the pile-soil branch above, so
                // at most one MNAM card is written.
                sb.AppendLine(GetMnam(inputFileNameWithoutExtension, "FORMATTED"));
            }

            //6) Output file format
            string surfaceLoad = "0";
            // Both flags start at "0", so an empty StoreForPostprocessing collection leaves ISE1
            // and ISE7 of the RSEL card at "0.".
            string beamLoad = "0";

            // Every entry other than the exact text "Beam distributed loads" counts as a surface
            // load. The comparison is ordinal and case-sensitive. For example, { "Beam distributed
            // loads", any other text } sets both flags to "1", { "Beam distributed loads" } alone
            // sets only beamLoad, and a differently cased beam entry sets surfaceLoad.
            foreach (string item in activity.StoreForPostprocessing)
            {
                if (item == "Beam distributed loads")
                {
                    beamLoad = "1";
                }
                else
                {
                    surfaceLoad = "1";
                }
            }

            // The output prefix follows the same rule as the input and load prefixes:
            // tension-compression drops OutputFilePath and every other type keeps it.
            var outputFileNameWithoutExtension =
                activity.AnalysisType == SestraAnalysisType.TensionCompression
                ? GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, string.Empty, activity.OutputFilePrefix)
                : GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, activity.OutputFilePath, activity.OutputFilePrefix);
            // OutputFileFormat is written by its enum member name, right-aligned in the
            // 20-character FORMAT field of RNAM.
            sb.AppendLine(GetRnam(activity.OutputFileFormat.ToString(), outputFileNameWithoutExtension));

            // RETR sits between RNAM and RSEL. It is skipped for static reduction and whenever the
            // validator reports that the analysis needs the new Sestra.
            if (NeedsRetrCard(activity))
            {
                sb.AppendLine(GetRetr());
            }

            // RSEL is written in every static deck, with beamLoad in ISE1, surfaceLoad in ISE7 and
            // "0." in the other six ISE fields.
            sb.AppendLine(GetRsel(beamLoad, surfaceLoad));

            //7) Reaction forces
            if (NeedsCpriCard(activity))
            {
                // For plain static analysis CPRI appears only below the static new-Sestra version.
                // Reduction, retracking, tension-compression and contact-gap get it on any
                // version.
                sb.AppendLine(GetCpri(activity));
            }

            // Z closes the deck. Because it is added with AppendLine, the returned text ends with
            // a line break.
            sb.AppendLine(GetZ());

            return sb.ToString();
        }

        /// <summary>
        /// Determines if the RETR card is needed: never for static reduction,
        /// otherwise only when the analysis does not require the new Sestra
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool NeedsRetrCard(SestraActivity activity)
        {
            // This early return means static reduction never builds a SestraVersionValidator. Both
            // deck builders call this method, so an eigenvalue or dynamic activity also reaches
            // the validator.
            if (activity.AnalysisType == SestraAnalysisType.StaticReduction)
            {
                return false;
            }

            // The validator receives the whole activity and decides from it whether the new Sestra
            // is needed. RETR is written only when the answer is no.
            var sestraVersionValidator = new SestraVersionValidator(activity);
            return !sestraVersionValidator.AnalysisNeedsNewSestra();
        }

        /// <summary>
        /// The SOLM card is only written for the multifrontal solver when the selected Sestra version
        /// is lower than the lowest version for static analysis in the new Sestra.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool NeedsSolmCard(SestraActivity activity)
        {
            // Any solver other than Multifront returns false without consulting a version helper.
            if (activity.StaticEquationSolver != StaticEquationSolver.Multifront)
            {
                return false;
            }
            // A version equal to or above LowestVersionForStaticAnalysisInNewSestra makes
            // IsSelectedVersionLowerThan false, so no SOLM card is written for newer versions.
            // This holds even for non-static types, because the analysis type is not checked here.
            var avmVersionHelper = new AvmVersionHelper();
            return avmVersionHelper.IsSelectedVersionLowerThan(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForStaticAnalysisInNewSestra);
        }

        /// <summary>
        /// Creates a sestra input file
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <param name="inputTFiles">Note: valid input files are expected to be in same folder as analysis input file, because we cannot (AFAIK) specify a path here</param>
        public static string GetEigenvalueCmdInputFileContent(SestraActivity activity, IEnumerable<string> inputTFiles)
        {
            // Unlike the static deck, this one always passes the configured paths to
            // GetSestraPrefix, writes RNAM before ITOP, and has no SOLM, SAVE, REST, MNAM or RSEL
            // card. It branches on Eigenvalue and Dynamic. For any other type neither solution
            // branch runs, but the IDTY/DYMA loop and Z still do.
            var sb = new StringBuilder();
            sb.AppendLine(CreateFileHeader(activity));
            sb.AppendLine(GetCmas(activity));

            //1) Input file
            var inputFileNameWithoutExtension = GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, activity.InputFilePath, activity.InputFilePrefix);
            // INAM is written directly after CMAS without its own separator, because the CMAS
            // block already ends with the card line.
            sb.AppendLine(GetInam(inputFileNameWithoutExtension));

            //2) Load file
            if (!string.IsNullOrWhiteSpace(activity.LoadFilePath) || !string.IsNullOrWhiteSpace(activity.LoadFilePrefix))
            {
                //Use load file on separat folder
                var loadFileNameWithoutExtension = GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, activity.LoadFilePath, activity.LoadFilePrefix);
                // The LNAM condition matches the static deck: a load path or a load prefix with
                // non-whitespace text.
                sb.AppendLine(GetLnam(loadFileNameWithoutExtension));
            }

            //3) Ouput file
            var outputFileNameWithoutExtension = GALDALOR.Belvara.Manager.Model.Utilities.SestraHelper.GetSestraPrefix(activity.Workspace, activity.OutputFilePath, activity.OutputFilePrefix);
            // RNAM precedes ITOP and ELOP here, the reverse of the static deck's order.
            sb.AppendLine(GetRnam(activity.OutputFileFormat.ToString(), outputFileNameWithoutExtension));
            sb.AppendLine(GetItop(activity.SuperElementNumber.ToString(CultureInfo.InvariantCulture)));
            sb.AppendLine(GetElop());

            //4) Other method cards
            if (NeedsRetrCard(activity))
            {
                // RETR uses the same rule as in the static deck. Static reduction is not handled
                // by this builder's branches, so the validator decides for eigenvalue and dynamic
                // activities.
                sb.AppendLine(GetRetr());
            }

            //5) Reaction forces
            if (NeedsCpriCard(activity))
            {
                // CPRI appears for eigenvalue runs only below the eigenvalue new-Sestra threshold,
                // and for dynamic runs on every version.
                sb.AppendLine(GetCpri(activity));
            }

            //6) SolutionMethod
            if (activity.AnalysisType == SestraAnalysisType.Eigenvalue)
            {
                // The eigen cards do not write their own separator, unlike most card builders, so
                // this branch adds one first.
                sb.AppendLine(EmptyComment);

                // The mode count is formatted with the invariant culture and goes into the ENR
                // field. An EigenvalueSolver value outside the four cases writes no eigen card,
                // but the separator above and a possible DRED card below are still written.
                var modeString = activity.NumberOfModes.ToString(CultureInfo.InvariantCulture);
                switch (activity.EigenvalueSolver)
                {
                    case EigenvalueSolver.MultifrontLanczos:
                        // The multifront Lanczos and subspace cards also take activity.Shift. The
                        // Householder and plain Lanczos cards carry only the mode count.
                        sb.AppendLine(GetEiga(modeString, activity.Shift));
                        break;
                    case EigenvalueSolver.Householder:
                        sb.AppendLine(GetEigh(modeString));
                        break;
                    case EigenvalueSolver.Lanczos:
                        sb.AppendLine(GetEigl(modeString));
                        break;
                    case EigenvalueSolver.Subspace:
                        sb.AppendLine(GetEigs(modeString, activity.Shift));
                        break;
                }

                // DRED follows the eigen card only when master-slave is enabled and the Sestra
                // version is at least the master-slave threshold.
                if (NeedsDredCard(activity))
                {
                    sb.AppendLine(GetDred());
                } 
            }
            else if (activity.AnalysisType == SestraAnalysisType.Dynamic)
            {
                //Frsp
                sb.AppendLine(GetFrsp(activity));
                
                //Dred
                if (NeedsDredCard(activity))
                {
                    // In the dynamic branch the cards come out as FRSP, optional DRED, MDAP,
                    // optional GENA and optional DREA, with no separator between FRSP and the
                    // preceding card.
                    sb.AppendLine(GetDred());
                } 

                //Mdap
                sb.AppendLine(GetMdap(activity));

                //Dynamic response in time domain 
                if (activity.DynamicDomain == DynamicDomain.TimeDomain)
                {
                    // GENA is written only for time-domain runs; frequency-domain runs go straight
                    // from MDAP to DREA.
                    sb.AppendLine(GetGena(activity));
                } 

                //Drea 
                if (NeedsDreaCard(activity))
                {
                    // DREA needs a dynamic analysis, stored reaction forces and a version at least
                    // the threshold for the chosen domain.
                    sb.AppendLine(GetDrea(activity));
                }            
            }

            //Idty (dynamics only)
            var mustForceWriteIdty = activity.EigenvalueSolver == EigenvalueSolver.MultifrontLanczos;
            // The list always contains the activity's own superelement. The check above uses
            // EigenvalueSolver even for dynamic analyses, so a dynamic activity whose eigenvalue
            // solver is MultifrontLanczos also ignores the T files.
            var superelements = new List<int> { activity.SuperElementNumber };
            // When the solver is MultifrontLanczos, inputTFiles is never enumerated and may be
            // null. In every other case Select runs on it and throws ArgumentNullException for a
            // null sequence.
            if (!mustForceWriteIdty)
            {
                // Each T file adds the superelement number that
                // BelvaraFileHelper.GetSuperelementNumberFromFile returns for it with "T" as the
                // second argument.
                superelements.AddRange(inputTFiles.Select(f => BelvaraFileHelper.GetSuperelementNumberFromFile(f, "T")));
            }
            // Duplicates are removed and the numbers sorted ascending, so cards follow
            // superelement order. For example, own number 3 and files yielding 1 and 3 produce the
            // sequence 1, 3: two DYMA cards, each preceded by IDTY when that card is needed.
            foreach (var i in superelements.Distinct().OrderBy(i => i).ToArray())
            {
                // NeedsIdtyCard depends only on the activity, so it gives the same answer on every
                // pass. When it is false the loop writes DYMA cards alone, one per superelement.
                if (NeedsIdtyCard(activity))
                {
                    // The superelement number is written right-aligned under SELTY with a trailing
                    // decimal point, so 1 becomes "   1.".
                    sb.AppendLine(GetIdty(Convert.ToString(i)));
                }

                //Dyma
                sb.AppendLine(GetDyma());
            }

            // Z ends the deck and, with AppendLine, leaves the text ending in a line break, as in
            // the static builder.
            sb.AppendLine(GetZ());

            return sb.ToString();
        }

        /// <summary>
        /// Creates the FRSP card.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>The FRSP card as string</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetFrsp(SestraActivity activity)
        {
            // The header line labels each field at the same widths as the data line, so every
            // label sits right-aligned above its value. The data line is 80 characters: name 5,
            // CALTYP 5, a 30-column blank, then RESVA, BETA, THETA and H(tmstp) at 10 each.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "CALTYP", false));
            sb.Append(CreateColumn(30, string.Empty, false));
            sb.Append(CreateColumn(10, "RESVA", false));
            sb.Append(CreateColumn(10, "BETA", false));
            sb.Append(CreateColumn(10, "THETA", false));
            sb.Append(CreateColumn(10, "H(tmstp)", false));
            sb.AppendLine();

            // GetCaltyp throws ArgumentOutOfRangeException for a domain other than frequency or
            // time, which stops the whole eigenvalue/dynamic deck from being built.
            string caltype = GetCaltyp(activity);
            string resva = "0";
            string beta = string.Empty; //Use program default value (9.0)
            string theta = string.Empty; //Use program default value (0.55)
            // The time step is written only for time-domain runs, formatted with the invariant
            // culture and without an added decimal point. For example, 0.05 becomes "      0.05".
            string hStep = activity.DynamicDomain == DynamicDomain.TimeDomain ? activity.TimeStep.ToString(CultureInfo.InvariantCulture) : string.Empty;

            // CALTYP and RESVA get trailing decimal points ("2." or "4.", and "0."), while the
            // blank BETA and THETA fields stay as spaces.
            sb.Append(CreateLeftColumn(5, "FRSP", false));
            sb.Append(CreateColumn(5, caltype, true));
            sb.Append(CreateColumn(30, string.Empty, false));
            sb.Append(CreateColumn(10, resva, true));
            sb.Append(CreateColumn(10, beta, false));
            sb.Append(CreateColumn(10, theta, false));
            sb.Append(CreateColumn(10, hStep, false));  

            return sb.ToString();
        }

        /// <summary>
        /// We need masterSlave to be set for dynamic analysis
        /// Sestra will only use the masterSlave card (outdated) when creating a FMTR. For all other cases LBCK card is required.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool NeedsDredCard(SestraActivity activity)
        {
            // The version helper is created only after the flag and the analysis type have both
            // passed. Any other type, even with MasterSlave set, returns false before it.
            if (!activity.MasterSlave)
            {
                return false;
            }

            if (activity.AnalysisType != SestraAnalysisType.Dynamic && activity.AnalysisType != SestraAnalysisType.Eigenvalue)
            {
                return false;
            }
            var avmVersionHelper = new AvmVersionHelper();
            // The threshold comparison is inclusive: a selected version equal to
            // LowestVersionForMasterSlaveInSestra counts as supported.
            return avmVersionHelper.IsSelectedVersionAtLeast(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForMasterSlaveInSestra);
        }

        /// <summary>
        /// Return the DRED (Database REDuction) card.
        /// </summary>
        /// <returns>String containing the DRED card.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetDred()
        {
            // DRED has no fields. The card is a bare "COMM " line followed by "DRED " on the next
            // line, with no dashed separator of its own.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.AppendLine();
            sb.Append(CreateLeftColumn(5, "DRED", false));
            return sb.ToString();
        }

        /// <summary>
        /// Identifies the calculation type from the dynamic domain.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>2 for frequency domain or 4 for time domain.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetCaltyp(SestraActivity activity)
        {
            // Unknown domains throw here, whereas GetAnalysisDescription and NeedsDreaCard fall
            // back to empty text and false for them.
            switch (activity.DynamicDomain)
            {
                case DynamicDomain.FrequencyDomain:
                    return "2";
                case DynamicDomain.TimeDomain:
                    return "4";
                default:
                    throw new ArgumentOutOfRangeException("activity");
            }
        }

        /// <summary>
        /// Return the MDAP card.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>The MDAP card for the given activity.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetMdap(SestraActivity activity)
        {
            // ALPHA_1 sits in the 10-wide field after a 5-wide blank, and ALPHA_2 follows one more
            // blank 10-wide field. The data line repeats those widths, so each value lands under
            // its label.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, "ALPHA_1", false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, "ALPHA_2", false));
            sb.AppendLine();

            // Both coefficients are formatted with the invariant culture and get no decimal point,
            // so 0.1 becomes "       0.1". A value longer than 10 characters is not cut and pushes
            // ALPHA_2 to the right.
            string alpha1 = activity.Alpha1.ToString(CultureInfo.InvariantCulture);
            string alpha2 = activity.Alpha2.ToString(CultureInfo.InvariantCulture);
            
            sb.Append(CreateLeftColumn(5, "MDAP", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, alpha1, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, alpha2, false));

            return sb.ToString();
        }

        /// <summary>
        /// Return the GENA card.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>The GENA card for time-domain dynamics</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetGena(SestraActivity activity)
        {
             // The GENA card has a RHO field that is always written blank, then ADAPTOL in a
             // 10-wide field.
             var sb = new StringBuilder();

            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "RHO", false));
            sb.Append(CreateColumn(10, "ADAPTOL", false));
            sb.AppendLine();

            // The tolerance is formatted first and discarded when adaptive stepping is off,
            // leaving ADAPTOL blank. When adaptive stepping is on, the value is written with the
            // invariant culture and no decimal point.
            string adaptol = activity.TimeStepTolerance.ToString(CultureInfo.InvariantCulture);

            if (!activity.AdaptiveTimeStepping)
            {
                adaptol = string.Empty; //Use program default value (0.001)
            }

            sb.Append(CreateLeftColumn(5, "GENA", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, adaptol, false));
            return sb.ToString();
        }

        /// Reaction forces in dynamic analysis must be stored manually using DREA
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool NeedsDreaCard(SestraActivity activity)
        {
            // The checks run in order: dynamic analysis, then StoreReactionForces, then the
            // version. The version helper is created only when the first two pass.
            if (activity.AnalysisType != SestraAnalysisType.Dynamic)
            {
                return false;
            }

            if (!  activity.StoreReactionForces)
            {
                return false;
            }

            var avmVersionHelper = new AvmVersionHelper();

            // Each domain has its own inclusive version threshold. A domain other than frequency
            // or time returns false here instead of throwing as GetCaltyp does.
            switch(activity.DynamicDomain)
            {
                case DynamicDomain.FrequencyDomain:
                    return avmVersionHelper.IsSelectedVersionAtLeast(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForDynamicSpectralFatigueInFrequencyDomain);
                case DynamicDomain.TimeDomain:
                    return avmVersionHelper.IsSelectedVersionAtLeast(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForDynamicSpectralFatigueInTimeDomain);
                default:
                    return false;
            }
        }
   
        /// <summary>
        /// Return the DREA card.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>The DREA card for dynamics</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetDrea(SestraActivity activity)
        {
            // The header line is 70 characters wide, while the data line reaches 80 because its
            // node field is 40 wide.
            var sb = new StringBuilder();

            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "OPT", false));
            sb.Append(CreateColumn(10, "OX", false));
            sb.Append(CreateColumn(10, "OY", false));
            sb.Append(CreateColumn(10, "OZ", false));
            sb.Append(CreateColumn(10, "NODE1", false));
            sb.Append(CreateColumn(10, "NODE2", false));
            sb.Append(CreateColumn(10, "...", false));
            sb.AppendLine();

            // OPT is always "0", written as "   0.". The reaction-centre coordinates use the
            // invariant culture with no decimal point added.
            string dreaOpt = "0";
            string dreaOX = activity.ReactionForcesCentreX.ToString(CultureInfo.InvariantCulture);
            string dreaOY = activity.ReactionForcesCentreY.ToString(CultureInfo.InvariantCulture);
            string dreaOZ = activity.ReactionForcesCentreZ.ToString(CultureInfo.InvariantCulture);
            string dreaOmittedNodes = string.Empty; //No nodes are omitted in the reaction force computation
            sb.Append(CreateLeftColumn(5, "DREA", false));
            sb.Append(CreateColumn(5, dreaOpt, true));
            sb.Append(CreateColumn(10, dreaOX, false));
            sb.Append(CreateColumn(10, dreaOY, false));
            sb.Append(CreateColumn(10, dreaOZ, false));
            // The 40-wide blank field covers the NODE1, NODE2 and "..." columns.
            sb.Append(CreateColumn(40, dreaOmittedNodes, false));

            return sb.ToString();
        }

        /// <summary>
        /// Determines what SESTRA should do in terms of DC (Data Check).
        /// </summary>
        /// <returns>0 if DataCheck is not turned on</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetCheck(SestraActivity activity)
        {
            // Maps DataCheckOnly to "1" or "0"; CMAS writes it in the CHECK field with a trailing
            // decimal point.
            if (!activity.DataCheckOnly)
            {
                return "0";
            }

            return "1";
        }

        /// <summary>
        /// Determines what SESTRA should do in terms of ANTP (ANalysis TyPe).
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>1=static, 2=dynamic, etc.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetAntp(SestraActivity activity)
        {
            // The result starts empty, so an analysis type not named in any case returns empty
            // text, which CreateColumn writes as five spaces without a decimal point.
            var result = string.Empty;
            switch (activity.AnalysisType)
            {
                case SestraAnalysisType.Static:
                case SestraAnalysisType.StaticReduction:
                case SestraAnalysisType.StaticRetracking:
                case SestraAnalysisType.TensionCompression:
                case SestraAnalysisType.ContactGap:
                    result = "1";
                    break;
                case SestraAnalysisType.Eigenvalue:
                case SestraAnalysisType.Dynamic:
                    result = "2";
                    break;
                // UserDefined throws NotSupportedException. Because GetCmas calls this for both
                // deck builders, neither deck can be produced for a user-defined activity.
                case SestraAnalysisType.UserDefined:
                    throw new NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Determines what SESTRA should do in terms of MSUM (collecting data on Masse SUMmary).
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>0=no, 1=yes</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetMsum(SestraActivity activity)
        {
            // Maps CenterOfGravity directly to the MSUM flag, for every analysis type.
            if (!activity.CenterOfGravity)
            {
                return "0";
            }

            return "1";
        }

        /// <summary>
        /// Determines what SESTRA should do in terms of MOLO (collect data for MOde LOadings).
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>0=no, 1=yes</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetMolo(SestraActivity activity)
        {
            // Both conditions must hold, so a dynamic activity with EarthquakeAnalysis set still
            // gets "0".
            if (activity.AnalysisType != SestraAnalysisType.Eigenvalue || !activity.EarthquakeAnalysis)
            {
                return "0";
            }

            return "1";
        }

        #region LBCK

        /// <summary>
        /// Determines what SESTRA should do in terms of PILE Soil Interaction.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>0=no soil, 1=nonlinear soil, 2=post soil activity</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetPile(SestraActivity activity)
        {
            // Dynamic has no case here, so a dynamic activity leaves result empty and gets a blank
            // PILE field rather than "0".
            var result = string.Empty;
            switch (activity.AnalysisType)
            {
                case SestraAnalysisType.Static:
                case SestraAnalysisType.Eigenvalue:
                case SestraAnalysisType.TensionCompression:
                case SestraAnalysisType.ContactGap:
                    result = "0";
                    break;
                // PileSoilInteraction matters only for reduction and retracking: reduction writes
                // "1" and retracking writes "2". Without the flag both write "0".
                case SestraAnalysisType.StaticReduction:
                    result = activity.PileSoilInteraction ? "1" : "0";
                    break;
                case SestraAnalysisType.StaticRetracking:
                    result = activity.PileSoilInteraction ? "2" : "0";
                    break;
                // As in GetAntp, UserDefined throws NotSupportedException, but GetAntp is called
                // first in GetCmas and throws before this is reached.
                case SestraAnalysisType.UserDefined:
                    throw new NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Determines the COND value of the SOLM card.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>1 for static reduction, otherwise 0</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetCond(SestraActivity activity)
        {
            // The result is used only as the COND field of SOLM, where "1" becomes "   1.".
            if (activity.AnalysisType != SestraAnalysisType.StaticReduction)
            {
                return "0";
            }

            return "1";
        }

        #endregion LBCK

        /// <summary>
        /// Creates column 1-2 in header
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string CreateFileHeader(SestraActivity activity)
        {
            // The header block is built line by line. It runs from a timestamp comment and a
            // separator through the HEAD line, three or four COMM description lines, a separator,
            // two ruler lines and a final separator.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            // DateTime.Now is formatted with the current culture, so the first line differs
            // between runs and between machines even for identical activities.
            sb.AppendLine("Generated by Belvara Manager: " + DateTime.Now.ToString());
            sb.AppendLine(EmptyComment);

            sb.Append(CreateLeftColumn(5, "HEAD", false));
            var job = activity.FindJob();
            // FindJob's result is dereferenced directly, so the activity must belong to a job. The
            // HEAD text reads "<job name> - <activity name>".
            sb.AppendLine(string.Format("{0} - {1}", job.Name, activity.Name));

            sb.Append(CreateLeftColumn(5, "COMM", false));
            // The superelement number here uses default ToString formatting, unlike ITOP, which
            // uses the invariant culture.
            sb.AppendLine("Superelement: " + activity.SuperElementNumber.ToString());           
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.AppendLine(GetAnalysisDescription(activity));

            // The solver comment is returned with its own "COMM " prefix, and only for old-version
            // static or eigenvalue runs.
            if (NeedsSolverComment(activity))
            {
                sb.AppendLine(GetSolverComment(activity));
            }

            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.AppendLine("Data Formats - the numbers are right adjusted in the fields");
            sb.Append(CreateLeftColumn(5, "COMM", false));
            // The two ruler lines number the data fields after the five-character card name. The
            // first shows nine 5-wide fields and three 10-wide ones, matching CMAS, ITOP and SOLM;
            // the second shows one 5-wide and seven 10-wide fields, matching PERI. Each ruler is
            // 75 characters, so with "COMM " it fills 80.
            sb.AppendLine("<-1-><-2-><-3-><-4-><-5-><-6-><-7-><-8-><-9-><---10---><---11---><---12--->");
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.AppendLine("<-1-><----2---><----3---><----4---><----5---><----6---><----7---><----8--->");
            // The closing separator is appended without a line break, and the caller's AppendLine
            // supplies it. GetCmas then begins with its own separator, so two dashed lines appear
            // in a row.
            sb.Append(EmptyComment);

            return sb.ToString();
        }

        /// <summary>
        /// Determines whether the solver comment is written in the file header.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool NeedsSolverComment(SestraActivity activity)
        {
            var avmVersionHelper = new AvmVersionHelper();
            var activityType = activity.AnalysisType;
            // Static and Eigenvalue compare against different new-Sestra thresholds.
            // Tension-compression, reduction, retracking, contact gap and dynamic never get the
            // solver comment.
            switch (activityType)
            {
                case SestraAnalysisType.Static:
                    return avmVersionHelper.IsSelectedVersionLowerThan(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForStaticAnalysisInNewSestra);
                case SestraAnalysisType.Eigenvalue:
                    return avmVersionHelper.IsSelectedVersionLowerThan(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForEigenvalueAnalysisInNewSestra);
                default: 
                    return false;
            }         
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetSolverComment(SestraActivity activity)
        {
            // The solver text starts from the supermatrix wording and is replaced in two steps.
            // Multifront replaces it for any type, and Eigenvalue then overrides both regardless
            // of StaticEquationSolver.
            var sb = new StringBuilder();
            var solverComment = "Supermatrix solver used"; //weird, but this is what you get by default in Sestra if you leave it out
            if (activity.StaticEquationSolver == StaticEquationSolver.Multifront)
            {
                solverComment = "Multifront solver used";
            }
            // For example, solver Lanczos with 12 modes gives "COMM Lanczos eigenvalue analysis
            // requesting 12 modes". The mode count here uses default ToString formatting.
            if (activity.AnalysisType == SestraAnalysisType.Eigenvalue)
            {
                solverComment = activity.EigenvalueSolver.ToString() + " eigenvalue analysis requesting " + activity.NumberOfModes.ToString() + " modes";
            }

            // No trailing newline is added; CreateFileHeader ends the line with AppendLine.
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(solverComment); 
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetAnalysisDescription(SestraActivity activity)
        {
            // Tension-compression shares the static wording. UserDefined, or a dynamic activity
            // whose domain is neither frequency nor time, returns empty text and leaves a bare
            // "COMM " line in the header.
            var result = string.Empty;
            switch (activity.AnalysisType)
            {
                case SestraAnalysisType.Eigenvalue:
                    result = "Eigenvalue analysis";
                    break;
                case SestraAnalysisType.Static:
                case SestraAnalysisType.TensionCompression:
                    result = "Static analysis";
                    break;
                case SestraAnalysisType.StaticReduction:
                    result = "Static reduction of structure";
                    break;
                case SestraAnalysisType.StaticRetracking:
                    result = "Static retracking of structure";
                    break;
                case SestraAnalysisType.Dynamic:
                    switch (activity.DynamicDomain)
                    {
                        case DynamicDomain.FrequencyDomain:
                            result = "Dynamic frequency domain analysis";
                            break;
                        case DynamicDomain.TimeDomain:
                            result = "Dynamic time domain analysis";
                            break;
                    }
                    break;
                case SestraAnalysisType.ContactGap:
                    result = "Contact gap analysis";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Create column 3
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetCmas(SestraActivity activity)
        {
            // The block opens with a separator and a field-label line, then the CMAS data line,
            // which is 80 characters: name 5, nine 5-wide fields and three 10-wide fields.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "CHECK", false));
            sb.Append(CreateColumn(5, "ANTP", false));
            sb.Append(CreateColumn(5, "MSUM", false));
            sb.Append(CreateColumn(5, "MOLO", false));
            sb.Append(CreateColumn(5, "STIF", false));
            sb.Append(CreateColumn(5, "RTOP", false));
            sb.Append(CreateColumn(5, "LBCK", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "PILE", false));
            sb.Append(CreateColumn(10, "CSIGN", false));
            sb.Append(CreateColumn(10, "SIGM", false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine();

            // All five values are computed before any CMAS text is appended. A
            // NotSupportedException from GetAntp or GetPile therefore leaves no partial CMAS line.
            var check = GetCheck(activity);
            var antp = GetAntp(activity);
            var msum = GetMsum(activity);
            var molo = GetMolo(activity);
            var pile = GetPile(activity);

            sb.Append(CreateLeftColumn(5, "CMAS", false));
            sb.Append(CreateColumn(5, check, true));
            sb.Append(CreateColumn(5, antp, true));
            sb.Append(CreateColumn(5, msum, true));
            sb.Append(CreateColumn(5, molo, true));
            // STIF, RTOP and LBCK are fixed at "0.". The unlabelled 5-wide field stays blank,
            // because CreateColumn adds no decimal point to empty text.
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, string.Empty, true));
            // PILE can be "0.", "1.", "2." or blank for dynamic.
            sb.Append(CreateColumn(5, pile, true));
            sb.Append(CreateColumn(10, string.Empty, true));
            // CSIGN is blank, SIGM is fixed at "0." and the last 10-wide field is blank.
            sb.Append(CreateColumn(10, "0", true));
            sb.Append(CreateColumn(10, string.Empty, true));
           
            return sb.ToString();
        }

        /// <summary>
        /// Creates a right adjusted column of the given length
        /// </summary>
        /// <param name="length">Column width</param>
        /// <param name="colValue">Column value</param>
        /// <param name="addDescimalPoint">Append a decimal point to a non-empty value that fits</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string CreateColumn(int length, string colValue, bool addDescimalPoint)
        {
            // A decimal point is appended only to non-empty text strictly shorter than the width.
            // For example, CreateColumn(5, "3", true) gives "   3."; "12345" at width 5 gets no
            // point, and empty text stays five spaces. colValue must not be null, because its
            // Length is read.
            if ((colValue.Length != 0) && (colValue.Length < length) && addDescimalPoint)
            {
                colValue = colValue + ".";
            }

            // PadLeft never truncates. A value longer than the width is kept whole and shifts
            // every later field of the card to the right.
            colValue = colValue.PadLeft(length);
            return colValue;
        }

        /// <summary>
        /// Creates a left adjusted column of the given length
        /// </summary>
        /// <param name="length">Column width</param>
        /// <param name="colValue">Column value</param>
        /// <param name="addDescimalPoint">Append a decimal point to a non-empty value that fits</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string CreateLeftColumn(int length, string colValue, bool addDescimalPoint)
        {   
            // Uses the same decimal-point rule as CreateColumn; for bools, the single & gives the
            // same result as &&.
            if ((colValue.Length != 0) && (colValue.Length < length) & addDescimalPoint)
            {
                colValue = colValue + ".";
            }

            // PadRight left-aligns the text. Every card name is at most four characters, so
            // CreateLeftColumn(5, "ITOP", false) gives "ITOP " with one space before the first
            // field.
            colValue = colValue.PadRight(length);
            return colValue;
        }
        
        #region ITOP

        /// <summary>
        /// Constructing SuperElementNumber
        /// </summary>
        /// <param name="topSuperElementNumber">Top superelement number</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetItop(string topSuperElementNumber)
        {
            // The label line has ITP1 and eight blank 5-wide fields, then three blank 10-wide
            // fields. That is 80 characters, ending with the line break from AppendLine.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "ITP1", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            // For example, superelement 1 gives "ITOP    1." followed by 70 spaces: the number is
            // right-aligned with a decimal point in the first 5-wide field.
            sb.Append(CreateLeftColumn(5, "ITOP", false));
            sb.Append(CreateColumn(5, topSuperElementNumber, true));
            sb.Append(CreateColumn(70, string.Empty, false));

            return sb.ToString();
        }

        #endregion ITOP

        #region SOLM

        /// <summary>
        /// Solution method
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetSolm(string solve, string order, string cond, string info, string cache)
        {
            // The label line reserves blank fields so that SOLVE, ORDER, COND, INFO, CACHE and
            // MFRWORK sit at their fixed columns. The data line repeats the same widths.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "SOLVE", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "ORDER", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "COND", false));
            sb.Append(CreateColumn(5, "INFO", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "CACHE", false));
            sb.Append(CreateColumn(10, "MFRWORK", false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            sb.Append(CreateLeftColumn(5, "SOLM", false));
            // SOLVE is the only field written without a decimal point, so "0" appears as "    0".
            // ORDER, COND, INFO and CACHE get "." appended.
            sb.Append(CreateColumn(5, solve, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, order, true));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, cond, true));
            sb.Append(CreateColumn(5, info, true));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, cache, true));
            // MFRWORK is fixed at "0." and the trailing 20-wide blank fills the line to 80
            // characters.
            sb.Append(CreateColumn(10, "0", true));
            sb.Append(CreateColumn(20, string.Empty, false));
            return sb.ToString();
        }

        #endregion SOLM

        #region INAM

        /// <summary>
        /// Constructing input folder
        /// </summary>
        /// <param name="inputFolder">Input file prefix</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetInam(string inputFolder)
        {
            // The PREF label is right-aligned in a width equal to the prefix length, with a
            // minimum of 5. It therefore ends above the last character of the prefix on the next
            // line. For example, a 12-character prefix puts eight spaces before "PREF".
            var sb = new StringBuilder();
            int length = 5;
            if (!string.IsNullOrEmpty(inputFolder))
            {
                length = inputFolder.Length > 5 ? inputFolder.Length : 5;
            }

            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(length, "PREF", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.AppendLine(CreateColumn(20, "FORMAT", false));

            // The prefix is appended raw after "INAM ", with no padding and no FORMAT value. A
            // null prefix appends nothing and leaves the label width at 5.
            sb.Append(CreateLeftColumn(5, "INAM", false));
            sb.Append(inputFolder);

            return sb.ToString();
        }

        #endregion INAM

        #region LNAM

        /// <summary>
        /// Constructing load folder
        /// </summary>
        /// <param name="loadFileFolder">Load file prefix</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetLnam(string loadFileFolder)
        {
            // Same layout as INAM but opening with a separator. The width test uses IsNullOrEmpty,
            // so a whitespace-only prefix longer than 5 still widens the label.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            int length = 5;
            if (!string.IsNullOrEmpty(loadFileFolder))
            {
                length = loadFileFolder.Length > 5 ? loadFileFolder.Length : 5;
            }

            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(length, "PREF", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.AppendLine(CreateColumn(20, "FORMAT", false));

            sb.Append(CreateLeftColumn(5, "LNAM", false));
            sb.Append(loadFileFolder);

            return sb.ToString();
        }

        #endregion LNAM

        #region MNAM

        /// <summary>
        /// Constructing Mnam card
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetMnam(string prefix, string format)
        {
            // MNAM and RNAM test the prefix with IsNullOrWhiteSpace, so a whitespace-only prefix
            // keeps the label width at 5.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            int length = 5;
            if (!string.IsNullOrWhiteSpace(prefix))
            {
                length = prefix.Length > 5 ? prefix.Length : 5;
            }

            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(length, "PREF", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.AppendLine(CreateColumn(20, "FORMAT", false));

            sb.Append(CreateLeftColumn(5, "MNAM", false));
            // The prefix is written through CreateColumn, so it must not be null. Because the
            // width is never shorter than the prefix, a prefix of five or more characters is
            // written unpadded, and a shorter one is padded on the left.
            sb.Append(CreateColumn(length, prefix, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            // The format is right-aligned in 20 characters. For example, "FORMATTED" gets 11
            // leading spaces and "SIF" gets 17.
            sb.Append(CreateColumn(20, format, false));
            return sb.ToString();
        }

        #endregion MNAM

        #region RNAM

        /// <summary>
        /// Constructing RNAM output folder.
        /// </summary>
        /// <param name="format">Output file format</param>
        /// <param name="prefix">Output file prefix</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetRnam(string format, string prefix)
        {
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            int length = 5;
            if (!string.IsNullOrWhiteSpace(prefix))
            {
                length = prefix.Length > 5 ? prefix.Length : 5;
            }

            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(length, "PREF", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.AppendLine(CreateColumn(20, "FORMAT", false));

            sb.Append(CreateLeftColumn(5, "RNAM", false));
            // Unlike MNAM, the output prefix is left-aligned. A prefix shorter than 5 is padded on
            // the right, so it starts directly after "RNAM ".
            sb.Append(CreateLeftColumn(length, prefix, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(20, format, false));

            return sb.ToString();
        }

        #endregion RNAM

        #region RETR

        /// <summary>
        /// Create the RETR card
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetRetr()
        {
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "RTRA", false));
            sb.Append(CreateColumn(5, "PRNT", false));
            sb.Append(CreateColumn(5, "STOR", false));
            sb.AppendLine(CreateColumn(5, "EQUI", false));

            sb.Append(CreateLeftColumn(5, "RETR", false));
            // The data line reads "3.", "0.", "0.", "0." under RTRA, PRNT, STOR and EQUI.
            sb.Append(CreateColumn(5, "3", true)); // RTRA ignored
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, "0", true)); // STOR ignored
            sb.Append(CreateColumn(5, "0", true)); // EQUI ignored
            // An empty value gets no decimal point even with true, so this adds 55 spaces and
            // brings the line to 80 characters.
            sb.Append(CreateColumn(55, string.Empty, true));

            return sb.ToString();
        }

        #endregion RETR

        #region SAVE

        /// <summary>
        /// Constructing SAVE FSAV folder
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetSave(string fsav)
        {
            // The label line puts FSAV in a 10-wide field after a 5-wide blank, then a 60-wide
            // blank. The data line repeats that layout.
            var sb = new StringBuilder();

            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, "FSAV", false));
            sb.Append(CreateColumn(60, string.Empty, false));

            sb.AppendLine();
            sb.Append(CreateLeftColumn(5, "SAVE", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            // The only caller passes "1", which is written as "        1." under FSAV.
            sb.Append(CreateColumn(10, fsav, true));
            sb.Append(CreateColumn(60, string.Empty, false));
            return sb.ToString();
        }

        #endregion SAVE

        #region REST

        /// <summary>
        /// Constructing REST FREST folder
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetRest(string fsav)
        {
            // Same layout as SAVE with the label FREST. The value parameter is named fsav but
            // fills the FREST field.
            var sb = new StringBuilder();

            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, "FREST", false));
            sb.Append(CreateColumn(60, string.Empty, false));

            sb.AppendLine();
            sb.Append(CreateLeftColumn(5, "REST", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            // The only caller passes "1", so the field reads "        1.".
            sb.Append(CreateColumn(10, fsav, true));
            sb.Append(CreateColumn(60, string.Empty, false));
            return sb.ToString();
        }

        #endregion REST

        #region RSEL

        ///<summary>
        /// Constructs RSEL card
        ///</summary>
        ///<param name="beamLoads">1- two ISEs + 1</param>
        ///<param name="surfaceLoad">1- one ISE + 1</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetRsel(string beamLoads, string surfaceLoad)
        {
            // The label line names ISE1 through ISE8, then one blank 5-wide field and three blank
            // 10-wide fields. The data line ends with a 35-wide blank instead, which also reaches
            // 80 characters.
            var sb = new StringBuilder();
           
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "ISE1", false));
            sb.Append(CreateColumn(5, "ISE2", false));
            sb.Append(CreateColumn(5, "ISE3", false));
            sb.Append(CreateColumn(5, "ISE4", false));
            sb.Append(CreateColumn(5, "ISE5", false));
            sb.Append(CreateColumn(5, "ISE6", false));
            sb.Append(CreateColumn(5, "ISE7", false));
            sb.Append(CreateColumn(5, "ISE8", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            sb.Append(CreateLeftColumn(5, "RSEL", false));
            
            // beamLoads and surfaceLoad arrive as "0" or "1" and are written as "0." or "1.". ISE2
            // to ISE6 and ISE8 are fixed at "0.".
            sb.Append(CreateColumn(5, beamLoads, true)); // One or two ISE's must be written to produce otpus for indicated beam UDL's 
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(5, surfaceLoad, true)); // One ISE must be written to produce otpus for indicated surface pressures  
            sb.Append(CreateColumn(5, "0", true));
            sb.Append(CreateColumn(35, string.Empty, false));
          
            return sb.ToString();
        }

        #endregion RSEL

        #region CPRI

        /// <summary>
        /// Is used to request that Sestra computes reaction force and moment vectors for the superelement and prints superelement information after solution
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool NeedsCpriCard(SestraActivity activity)
        {
            // Plain static and eigenvalue runs compare against their own new-Sestra thresholds.
            // Every other type, dynamic included, always gets CPRI.
            switch(activity.AnalysisType)
            {
                case SestraAnalysisType.Static:
                    var avmVersionHelper = new AvmVersionHelper();
                    return avmVersionHelper.IsSelectedVersionLowerThan(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForStaticAnalysisInNewSestra);
                case SestraAnalysisType.Eigenvalue:
                    avmVersionHelper = new AvmVersionHelper();
                    return avmVersionHelper.IsSelectedVersionLowerThan(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForEigenvalueAnalysisInNewSestra);
                default:
                    // This default also covers UserDefined, although GetAntp has already thrown
                    // for that type before any card is written.
                    return true;
            }    
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetCpri(SestraActivity activity)
        {             
            // ZPRI is "0" in both branches; only PREA follows PrintReaction.
            string ZPRI = "0"; // No footer info is written on Sestra output file.
            string PREA = "1"; // Reaction forces due to boundary conditions are stored in SESTRA out file
           
            if (!activity.PrintReaction)
            {
                ZPRI = "0"; // No footer info is written on Sestra output file.
                PREA = "0";
            }
             
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "ZPRI", false));
            sb.Append(CreateColumn(5, "PREA", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            sb.Append(CreateLeftColumn(5, "CPRI", false));
            sb.Append(CreateColumn(5, ZPRI, true));
            sb.Append(CreateColumn(5, PREA, true));
            // The CPRI data line is 50 characters: name, ZPRI, PREA and a 35-wide blank.
            sb.Append(CreateColumn(35, string.Empty, false));

            return sb.ToString();
        }
    
        #endregion CPRI

        #region Z

        /// <summary>
        /// Marks end of file
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetZ()
        {
            // Z is written after its own separator, padded with 75 spaces to a full 80-character
            // line.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "Z", false));
            sb.Append(CreateColumn(75, string.Empty, false));
            return sb.ToString();
        }

        #endregion Z

        #region EIGA

        /// <summary>
        /// EIGA analysis (Eigenvalue analysis using the Lanczos algorithm)
        /// </summary>
        /// <param name="mode">The requested number of modes.</param>
        /// <param name="shift">The shift value.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetEiga(string mode, string shift)
        {
            // The label line places SHIFT in the last 10-wide field. On the data line, the 60-wide
            // blank after ENR covers ITMAX through EHIGH, so the shift value lands under SHIFT.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "ENR", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "ITMAX", false));
            sb.Append(CreateColumn(5, "NVEC", false));
            sb.Append(CreateColumn(5, "EPS", false));
            sb.Append(CreateColumn(5, "RID", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "PRNT", false));
            sb.Append(CreateColumn(10, "ELOW", false));
            sb.Append(CreateColumn(10, "EHIGH", false));
            sb.AppendLine(CreateColumn(10, "SHIFT", false));

            sb.Append(CreateLeftColumn(5, "EIGA", false));
            // The mode count is written under ENR with a decimal point, so "10" becomes "  10.". A
            // count of five digits or more gets no point, and a longer one widens the field.
            sb.Append(CreateColumn(5, mode, true));
            sb.Append(CreateColumn(60, string.Empty, false));
            // A null shift becomes empty text and a blank field. A non-empty shift shorter than 10
            // characters gets "." appended, so "2" becomes "        2.".
            sb.Append(CreateColumn(10, shift ?? string.Empty, true));

            return sb.ToString();
        }

        #endregion EIGA

        #region EIGH

        /// <summary>
        /// Householder eigenvalue analysis
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetEigh(string mode)
        {
            // Only ENR carries a value. The other Householder fields, SKIP through ES2, are
            // covered by the 70-wide blank.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "ENR", false));
            sb.Append(CreateColumn(5, "SKIP", false));
            sb.Append(CreateColumn(5, "ENOT", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "RID", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "IU", false));
            sb.Append(CreateColumn(5, "PRNT", false));
            sb.Append(CreateColumn(10, "ES1", false));
            sb.Append(CreateColumn(10, "ES2", false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            sb.Append(CreateLeftColumn(5, "EIGH", false));
            // The mode count gets a trailing decimal point and is followed by 70 spaces, giving an
            // 80-character line.
            sb.Append(CreateColumn(5, mode, true));
            sb.Append(CreateColumn(70, string.Empty, false));

            return sb.ToString();
        }

        #endregion EIGH

        #region EIGL

        /// <summary>
        /// Lanczos eigenvalue analysis
        /// </summary>
        /// <param name="mode">The requested number of modes.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetEigl(string mode)
        {
            // Only ENR is filled; MAX, NBLO, NFIG, RID, IU and PRNT are left blank by the 70-wide
            // pad.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "ENR", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "MAX", false));
            sb.Append(CreateColumn(5, "NBLO", false));
            sb.Append(CreateColumn(5, "NFIG", false));
            sb.Append(CreateColumn(5, "RID", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "IU", false));
            sb.Append(CreateColumn(5, "PRNT", false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            sb.Append(CreateLeftColumn(5, "EIGL", false));
            sb.Append(CreateColumn(5, mode, true));
            sb.Append(CreateColumn(70, string.Empty, false));

            return sb.ToString();
        }

        #endregion EIGL

        #region EIGS

        /// <summary>
        /// Subspace iteration
        /// </summary>
        /// <param name="mode">The requested number of modes.</param>
        /// <param name="shift">The lower limit for frequency interval.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetEigs(string mode, string shift)
        {
            // On the data line, the 40-wide blank after ENR covers the fields up to PRNT, so the
            // shift lands under ESHI. The trailing 20-wide blank covers the unlabelled field and
            // EPS.
            var sb = new StringBuilder();
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "ENR", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "MNIT", false));
            sb.Append(CreateColumn(5, "ICQ", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, "RID", false));
            sb.Append(CreateColumn(5, "IOPS", false));
            sb.Append(CreateColumn(5, "IU", false));
            sb.Append(CreateColumn(5, "PRNT", false));
            sb.Append(CreateColumn(10, "ESHI", false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, "EPS", false));

            sb.Append(CreateLeftColumn(5, "EIGS", false));
            sb.Append(CreateColumn(5, mode, true));
            sb.Append(CreateColumn(40, string.Empty, false));
            // A null shift gives a blank ESHI field. Any non-empty shift shorter than 10
            // characters gets a trailing decimal point, as in GetEiga.
            sb.Append(CreateColumn(10, shift ?? string.Empty, true));
            sb.Append(CreateColumn(20, string.Empty, false));

            return sb.ToString();
        }

        #endregion EIGS

        #region IDTY

        /// <summary>
        /// Decides whether or not to print the IDTY card.
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <returns>True if the IDTY card is needed for the given activity.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool NeedsIdtyCard(SestraActivity activity)
        {
            // Any non-eigenvalue type gets IDTY on every version. Eigenvalue runs get it only
            // below the eigenvalue new-Sestra threshold.
            var avmVersionHelper = new AvmVersionHelper();
            return activity.AnalysisType != SestraAnalysisType.Eigenvalue || avmVersionHelper.IsSelectedVersionLowerThan(activity.ProgramVersion, "Sestra", SestraVersionValidator.LowestVersionForEigenvalueAnalysisInNewSestra);
        }

        /// <summary>
        /// Return the IDTY card.
        /// </summary>
        /// <param name="topSuperElementNumber">Global superlement ordering number.</param>
        /// <returns>The IDTY card for the given activity.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetIdty(string topSuperElementNumber)
        {
            // The label line names only SELTY. The data line puts the superelement number there
            // and pads with 70 spaces to 80 characters.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "SELTY", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            sb.Append(CreateLeftColumn(5, "IDTY", false));
            sb.Append(CreateColumn(5, topSuperElementNumber, true));
            sb.Append(CreateColumn(70, string.Empty, false));

            return sb.ToString();
        }

        #endregion IDTY

        #region DYMA

        /// <summary>
        /// Constructing DYMA card
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetDyma()
        {
            // The label line names IMAS, IDNA and ISST, but the data line fills only IMAS. IDNA
            // and ISST stay blank under the 70-wide pad.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(5, "IMAS", false));
            sb.Append(CreateColumn(5, "IDNA", false));
            sb.Append(CreateColumn(5, "ISST", false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(5, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.Append(CreateColumn(10, string.Empty, false));
            sb.AppendLine(CreateColumn(10, string.Empty, false));

            sb.Append(CreateLeftColumn(5, "DYMA", false));
            // IMAS is fixed at "1", written as "   1.". The following pad is empty text, so it
            // gets no decimal point.
            sb.Append(CreateColumn(5, "1", true));
            sb.Append(CreateColumn(70, string.Empty, true));

            return sb.ToString();
        }

        #endregion DYMA

        #region ELOP

        /// <summary>
        /// Constructing ELOP card
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetElop()
        {
            // A 15-wide blank precedes WCOR on both lines, so the label and the value share the
            // same columns.
            var sb = new StringBuilder();
            sb.AppendLine(EmptyComment);
            sb.Append(CreateLeftColumn(5, "COMM", false));
            sb.Append(CreateColumn(15, string.Empty, false));
            sb.Append(CreateColumn(5, "WCOR", false));
            sb.AppendLine();
            sb.Append(CreateLeftColumn(5, "ELOP", false));
            sb.Append(CreateColumn(15, string.Empty, false));
            // The ELOP data line is only 25 characters: name, 15 blanks and "   1." under WCOR.
            sb.Append(CreateColumn(5, "1", true)); // Wind or current force reduction.
            
            return sb.ToString();
        }

        #endregion ELOP

        #region PERI
        /// <summary>
        /// Constructing PERI Sestra card
        /// </summary>
        /// <param name="activity">Belvara Sestra activity</param>
        /// <param name="idpe">Period identifier</param>
        /// <param name="period">Period length</param>
        public static string GetPeri(SestraActivity activity, int idpe, double period)
        {
            // The caller composes PERI cards into a deck: there is no separator, label line or
            // trailing line break, and the period identifier and length come in as arguments.
            var sb = new StringBuilder();

            var id = idpe.ToString(CultureInfo.InvariantCulture);
            var maxCycles = activity.MaxCycles.ToString(CultureInfo.InvariantCulture);
            var storeCycles = activity.StoreCycles.ToString(CultureInfo.InvariantCulture);
            var time = period.ToString(CultureInfo.InvariantCulture);
            // The tolerance is written only when steady-state detection is on; otherwise the field
            // stays blank. All values use the invariant culture.
            var tolerance = activity.EnableSteadyStateDetection ? activity.SteadyStateTolerance.ToString(CultureInfo.InvariantCulture) : string.Empty;

            sb.Append(CreateLeftColumn(5, "PERI", false));

            // The identifier, maximum cycles and stored cycles get trailing decimal points. For
            // example, id 2 gives "   2." and 50 cycles gives "       50.".
            sb.Append(CreateColumn(5, id, true));
            sb.Append(CreateColumn(10, maxCycles, true));
            // The period length gets no decimal point, so 12.5 is written as "      12.5".
            sb.Append(CreateColumn(10, time, false));
            sb.Append(CreateColumn(10, tolerance, false));
            sb.Append(CreateColumn(10, storeCycles, true));
            // The trailing 30-wide blank brings the PERI line to 80 characters.
            sb.Append(CreateColumn(30, string.Empty, false));

            return sb.ToString();
        }
        #endregion PERI

        #endregion Public methods
    }
}
