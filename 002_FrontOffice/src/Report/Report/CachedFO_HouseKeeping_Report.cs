/*
 * Serves the FO_HouseKeeping_Report report to Crystal Reports through ICachedReport. Every cache
 * setting is a constant: caching enabled, no sharing of database logon info, the default timeout
 * and a null custom key. Setters accept values but keep nothing. CreateReport is the one member
 * that builds anything, returning a fresh report that carries this component's site. Warning
 * CS1591 (missing XML doc comment) is off for the class and restored after it.
 */
#pragma warning disable 1591

namespace FrontOffice.Report.Report {
    
    
    /// <summary>
    /// FO_HouseKeeping_Report コンポーネントに対するキャッシュされたレポート
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")
    ]
    public class CachedFO_HouseKeeping_Report : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// Empty, because no field needs setting up before the properties or CreateReport are used.
        /// </summary>
        public CachedFO_HouseKeeping_Report() {
        }
        
        /// <summary>
        /// レポートのキャッシュ設定の対象を取得または設定
        /// </summary>
        [global::System.ComponentModel.Browsable(false),
         global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool IsCacheable {
            get {
                // Fixed at true; the attributes above hide the property from the property grid and
                // from designer serialization.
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
                // Fixed at false, so logon info is not shared between cached instances whatever is
                // assigned.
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
                // Library default timeout; the setter below keeps nothing.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// 新しいレポート ソースを作成
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            FO_HouseKeeping_Report result = new FO_HouseKeeping_Report();
            // The new report gets the same site object as this component, or null if it has none.
            result.Site = this.Site;
            return result;
        }
        
        /// <summary>
        /// 各要求に対して一意のレポート インスタンスを作成するときに独自のキャッシュ キーを作成
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // No custom key is built; null comes back for any request.
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
