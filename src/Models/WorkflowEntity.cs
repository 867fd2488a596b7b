/*
 * Data holder pairing document and application Guids with nullable workflow command and code
 * strings.
 */
using System;

namespace GALREVAN.SProduction.Entities.Models;

public class WorkflowEntity
{
        public Guid DocumentId { get; set; }
        public string? WorkflowCommand { get; set; }
        public string? WorkflowCode { get; set; }
        public Guid ApplicationId { get; set; }
}
