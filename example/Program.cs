/*
 * Runs the production entities through their metadata text and then validates a notebook. Gear
 * sets and gear issue lines get a list of name/value pairs and print the text that MetadataContent
 * gives. A second instance is then built from that text alone, and the example prints how many
 * pairs came back. The work center gets two fields, one with a null value, and prints its
 * MetadataObjJson text. Last, a notebook with an empty name goes through the data-annotation
 * validator, and each refusal message is printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.SProduction.Entities;

namespace GALREVAN.SProduction.Example
{
    public class Program
    {
        public static void Main()
        {
            // The same list instance is handed to both entities below, so they serialize identical
            // pairs.
            var values = new List<MetadataValue>
            {
                new MetadataValue { Name = "size", Value = "XL" },
                new MetadataValue { Name = "color", Value = "orange" }
            };

            var gearSet = new BomLaborProtection { Name = "Bảo hộ tổ trưởng", MetadataContentObjs = values };
            Console.WriteLine("BomLaborProtection: " + gearSet.MetadataContent);
            var loadedSet = new BomLaborProtection { MetadataContent = gearSet.MetadataContent };
            Console.WriteLine("  read back " + loadedSet.MetadataContentObjs.Count + " values");

            var issueLine = new LaborProtectionAllocationDetail { AllocationBy = AllocationBy.NGUOI, MetadataContentObjs = values };
            Console.WriteLine("LaborProtectionAllocationDetail: " + issueLine.MetadataContent);
            var loadedLine = new LaborProtectionAllocationDetail { MetadataContent = issueLine.MetadataContent };
            Console.WriteLine("  read back " + loadedLine.MetadataContentObjs.Count + " values");

            var workCenter = new WorkCenter
            {
                Name = "Xưởng dệt",
                MetadataContentObj = new List<MetaField>
                {
                    new MetaField { Name = "Ca làm việc", Value = "Ca sáng" },
                    new MetaField { Name = "machine", Value = null }
                }
            };
            Console.WriteLine("WorkCenter: " + workCenter.MetadataObjJson);

            var noteBook = new NoteBook { Code = "QT01", Name = "" };
            var results = new List<ValidationResult>();
            // Passing true makes the validator check every validation attribute on the properties,
            // such as length limits, not only the required ones.
            if (!Validator.TryValidateObject(noteBook, new ValidationContext(noteBook), results, true))
            {
                foreach (var result in results)
                {
                    Console.WriteLine("NoteBook refused: " + result.ErrorMessage);
                }
            }
        }
    }
}
