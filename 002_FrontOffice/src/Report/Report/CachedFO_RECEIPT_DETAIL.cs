/*
 * Presents the FO_RECEIPT_DETAIL report to Crystal Reports through ICachedReport with fixed
 * answers: caching on, database logon info not shared, the library default timeout and no custom
 * cache key. The setters accept values but store none. CreateReport builds a new report per call
 * and gives it this component's site. Warning CS1591 (missing XML doc comment) is disabled for the
 * class and restored after it.
 */
#pragma warning disable 1591

namespace FrontOffice.Report.Report {
    
    
    /// <summary>
    /// FO_RECEIPT_DETAIL コンポーネントに対するキャッシュされたレポート
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")
    ]
    public class CachedFO_RECEIPT_DETAIL : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// Empty, as the class holds no fields to initialise.
        /// </summary>
        public CachedFO_RECEIPT_DETAIL() {
        }
        
        /// <summary>
        /// レポートのキャッシュ設定の対象を取得または設定
        /// </summary>
        [global::System.ComponentModel.Browsable(false),
         global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool IsCacheable {
            get {
                // Always true, since the setter below drops whatever is assigned.
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// データベース ログオン情報をキャッシュされたインスタンス間で共有するかどうか示す値を取得または設定
        /// </summary>
        [global::System.ComponentModel.Browsable(false),
         global::System.ComponentModel.DesignerSerializationVisibility (global::System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool ShareDBLogonInfo {
            get {
                // Always false, so every cached instance keeps its own database logon info.
                return false;
            }
            set {
            }
        }

        /// <summary>
        /// キャッシュされたレポートの有効期限を取得または取得
        /// </summary>
        [global::System.ComponentModel.Browsable(false),
         global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden),
        ]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Reports the library's default timeout constant and ignores assignments.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// 新しいレポート ソースを作成
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            FO_RECEIPT_DETAIL result = new FO_RECEIPT_DETAIL();
            // Assigns this component's site to the new report, null if the component is not sited.
            result.Site = this.Site;
            return result;
        }
        
        /// <summary>
        /// 各要求に対して一意のレポート インスタンスを作成するときに独自のキャッシュ キーを作成
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Null comes back for any request; the request argument goes unused.
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
