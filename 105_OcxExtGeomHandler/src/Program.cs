/*
 * Runs the updater on each file in the current directory that matches *ocx, and writes each result
 * to a new file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OcxExtGeomHandler;

class Program
{
    static void Main(string[] args)
    {
        string[] filesInCurrentDirectory = Directory.GetFiles(Directory.GetCurrentDirectory(), "*ocx");

        foreach (string ocxFile in filesInCurrentDirectory)
        {
            Console.WriteLine($"Reading {ocxFile}");

            ExtGeomRefUpdater updater = new(File.ReadLines(ocxFile).ToList());

            List<string> updatedModel = updater.Update();

            // The name is relative, so the output lands in the working directory whatever folder
            // the source came from.
            string newModelFile = $"{Path.GetFileNameWithoutExtension(ocxFile)}_updated.3dOcx";

            File.WriteAllLines(newModelFile, updatedModel);

            Console.WriteLine($"Model updated. New file is {newModelFile}");
        }
    }
}
