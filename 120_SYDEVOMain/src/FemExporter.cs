/*
 * Writes FEM card data to disk and writes a text list of node positions. Both FEM exports stream
 * cards from an IHasFemCards source into a sequential file at the target path, using writers from
 * the shared SifStreamFactory. Both then run UpdateFEMFileIend, which rewrites the file so that
 * its last line is a fixed IEND card. The second export first writes a direct-access copy with a
 * .SIN extension, then reads it back into the sequential file. The node position export collects
 * node numbers from Bnload cards, looks up their global coordinates in the model and writes them
 * in node order.
 */
using GALDALOR.Belvara.Commons.IO.SifLib;
using System;
using System.Collections.Generic;
using System.IO;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;

namespace SYDEVO.Main
{
    public class FemExporter
    {
        public static void ExportFemFile(string filePath, IHasFemCards cardSource)
        {
            Logger.Info(null, "{EXPORTING FEM FILE} " + filePath);
            var femStreamFactory = SifStreamFactory.GetInstance();
            // The file must be closed before UpdateFEMFileIend, because that method reopens the
            // same path by name.
            SequentiaAccessFile writeFile = femStreamFactory.NewSequential(filePath);
            IWriteStream writeStream = femStreamFactory.AquireWriter(writeFile);
            cardSource.CopyTo(writeStream);
            writeFile.Close();
            UpdateFEMFileIend(filePath);
            Logger.Info(null, "{EXPORTED FEM SUCCESSFULLY} to " + filePath);
        }

        public static void ExportFemFile_WORKAROUND(string filePath, IHasFemCards cardSource)
        {
            Logger.Info(null, "{EXPORTING FEM FILE} " + filePath);
            // Example: out\CSRH_ship.FEM gives out\CSRH_ship.SIN in the same folder, so the
            // direct-access file never carries the .FEM name.
            var temporaryFilePath = Path.ChangeExtension(filePath, ".SIN");
            //** Workaround because Ship FE Win gets confused if the .FEM-extension is used in a direct access file format
            var femStreamFactory = SifStreamFactory.GetInstance();
            DirectAccessFile writeFile = femStreamFactory.NewDirectAccess(temporaryFilePath);
            IWriteStream writeStream = femStreamFactory.AquireWriter(writeFile);
            cardSource.CopyTo(writeStream);
            writeFile.Close();

            //reopen same file, to be able to read what has just been written
            writeFile = femStreamFactory.OpenDirectAccess(temporaryFilePath, false);
            // The sequential target is created while the .SIN file is open for reading, and the
            // read stream copies its content into it.
            SequentiaAccessFile tempFemfile = femStreamFactory.NewSequential(filePath);
            IReadStream readStream = femStreamFactory.AquireReader(writeFile);
            IWriteStream writeStreamSeq = femStreamFactory.AquireWriter(tempFemfile);
            readStream.CopyTo(writeStreamSeq);
            // Both files are closed before the IEND pass, so the text rewrite sees the finished
            // output.
            writeFile.Close();
            tempFemfile.Close();
            UpdateFEMFileIend(filePath);
            Logger.Info(null, "{EXPORTED FEM SUCCESSFULLY} to " + filePath);
        }
        /// <summary>
        /// Copies the file line by line into fileName_temp and then puts the copy in place of the
        /// original. If the last line starts with IEND, it is overwritten with the fixed card.
        /// Otherwise the last line is kept and the card is appended after it, so a non-empty file
        /// always ends with that card. An empty path or a missing file returns with nothing
        /// changed. An existing empty file never enters the loop, so it is replaced by an empty
        /// file.
        /// </summary>
        private static void UpdateFEMFileIend(string fileName)
        {
            if(fileName == "")
                return;
            if(!File.Exists(fileName))
                return;
            var tempFileName = fileName + "_temp";
            var readFile = new StreamReader(fileName);
            var writeFile = new StreamWriter(tempFileName, false);
            while(!readFile.EndOfStream) {
                var line = readFile.ReadLine();
                //Sorry - next line is not so elegant - but it works
                if(readFile.EndOfStream)
                {
                    if(line.StartsWith("IEND"))
                        line = "IEND      0.00000000E+00  0.00000000E+00  0.00000000E+00  0.00000000E+00";
                    else
                    {
                        writeFile.WriteLine(line);
                        line = "IEND      0.00000000E+00  0.00000000E+00  0.00000000E+00  0.00000000E+00";
                    }
                }
                writeFile.WriteLine(line);
            }
            readFile.Close();
            writeFile.Close();
            File.Delete(fileName);
            File.Move(tempFileName, fileName);
        }

        public static void ExportNodePositionFile(string filePath,
            CardsStorage adjustmentsCardSource, FemDataSource model)
        {
            // Duplicate node numbers across Bnload cards collapse to one entry, and numbers with
            // no matching model node are left out of the output.
            var adjustmentNodes = GetAdjustmentNodes(adjustmentsCardSource);
            var adjustmentPositions = GetAdjustmentPositions(model, adjustmentNodes);
            WriteAdjustmentPositions(filePath, adjustmentPositions);
        }

        private static void WriteAdjustmentPositions(string filePath, SortedDictionary<long, Vector3d> adjustmentPositions)
        {
            var streamWriter = new StreamWriter(filePath);
            foreach (var keyValuePair in adjustmentPositions)
            {
                // Lines come out in ascending node number because the dictionary is sorted, and
                // the coordinate text is Vector3d's own string form.
                streamWriter.WriteLine($"{keyValuePair.Key}: {keyValuePair.Value}");
            }
            streamWriter.Close();

        }

        private static HashSet<long> GetAdjustmentNodes(CardsStorage adjustmentsCardSource)
        {
            var adjustmentNodes = new HashSet<long>();
            adjustmentsCardSource.ForEachCard(card =>
            {
                // Cards of any other type are skipped.
                var bnload = card as Bnload;
                if (bnload == null)
                    return;
                adjustmentNodes.Add(bnload.Nodeno);
            });
            return adjustmentNodes;
        }

        private static SortedDictionary<long, Vector3d> GetAdjustmentPositions(FemDataSource model, HashSet<long> adjustmentNodes)
        {
            var adjustmentPositions = new SortedDictionary<long, Vector3d>();
            // Model node ids must be unique, because SortedDictionary.Add throws on a key that is
            // already present.
            foreach (Node node in model.Nodes)
            {
                if (adjustmentNodes.Contains(node.Id))
                {
                    adjustmentPositions.Add(node.Id,node.Gcoord);
                }
            }
            return adjustmentPositions;
        }
    }
}
