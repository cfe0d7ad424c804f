namespace FrontOffice.Report.Report {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedFO_ROOM_MASTER : Component, CrystalDecisions.ReportSource.ICachedReport {
        public CachedFO_ROOM_MASTER() {
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                ;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                ;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                ;
            }
        }
        public virtual ReportDocument CreateReport() {
            FO_ROOM_MASTER rptDoc = new FO_ROOM_MASTER();
            rptDoc.Site = this.Site;
            return rptDoc;
        }
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
