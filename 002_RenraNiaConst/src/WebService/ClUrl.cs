/*
 * Holds relative paths of web-service endpoints, grouped by the segment after /api: tenant,
 * shared, main and utility, plus a Mercure hub path. Paths containing {0}, {1} and so on are
 * composite format strings for string.Format. For example, string.Format(UrlCatalog, 42) gives
 * /api/tenant/terminals/42/associated_catalogs. string.Format inserts the values exactly as given,
 * with no URL encoding.
 */
namespace RenraNia.Const.WebService
{
    public static class ClUrl
    {
        public const string UrlBackOfficeUsers = "/api/tenant/backoffice_users";
        public const string UrlCatalogs = "/api/tenant/catalogs";
        public const string UrlCanteenCards = "/api/tenant/canteen_cards";
        public const string UrlCanteenAccounts = "/api/tenant/canteen_accounts";
        /// <summary>
        /// Currencies are under /api/shared, while countries are under /api/tenant.
        /// </summary>
        public const string UrlCurrencies="/api/shared/currencies";
        public const string UrlCountries="/api/tenant/countries";
        public const string UrlCreditSaleCards = "/api/tenant/credit_sale_cards";
        public const string UrlCreditSaleAccounts = "/api/tenant/credit_sale_accounts";
        public const string UrlCategories = "/api/tenant/categories";
        /// <summary>
        /// This holds the same path as UrlVariantGroup; both are /api/tenant/products.
        /// </summary>
        public const string UrlCategoryProductRelation = "/api/tenant/products";
        public const string UrlCatalog = "/api/tenant/terminals/{0}/associated_catalogs";
        public const string UrlGiftCards = "/api/tenant/gift_cards";
        /// <summary>
        /// Only the tenant placeholder is present here; UrlMercureLast below adds a lastEventID
        /// parameter.
        /// </summary>
        public const string UrlMercure = "/hub/.well-known/mercure?topic=/api/main/tenants/{0}";
        /// <summary>
        /// {0} is the tenant and {1} the last event id to resume from.
        /// </summary>
        public const string UrlMercureLast = "/hub/.well-known/mercure?topic=/api/main/tenants/{0}&lastEventID={1}";
        public const string UrlPairTerminal = "/api/tenant/terminals/pair_terminal";
        public const string UrlPaymentCardTypes="/api/tenant/payment_card_types";
        public const string UrlPermissions="/api/tenant/permissions";
        public const string UrlProductVariant="/api/tenant/product_variants";
        /// <summary>
        /// UrlPrinterTemplates and UrlPrinterTemplate hold the same path.
        /// </summary>
        public const string UrlPrinterTemplates="/api/shared/printer_templates";
        public const string UrlPrinterTemplate = "/api/shared/printer_templates";
        public const string UrlSales = "/api/tenant/sales";
        /// <summary>
        /// The path ends in safe_deposit_box, not in a segment named stores.
        /// </summary>
        public const string UrlStores="/api/tenant/safe_deposit_box";
        public const string UrlStatisticsDaily="/api/tenant/dashboard/statistics_daily";
        public const string UrlStatisticsHourly="/api/tenant/dashboard/statistics_hourly";
        public const string UrlStatisticsMonthly="/api/tenant/dashboard/statistics_monthly";
        public const string UrlTaxGroups="/api/shared/tax_groups";
        public const string UrlTerminal="/api/tenant/terminals";
        public const string UrlTenant="/api/main/tenants";
        public const string UrlTaxRates="/api/shared/tax_rates";
        public const string UrlTime="/api/utility/time";
        public const string UrlTerminalSettings="/api/tenant/applied_terminal_settings";
        /// <summary>
        /// UrlTemplate and UrlTemplateRenderZReport hold the same z_report path, and
        /// UrlTemplateRenderReceipt uses sale in its place. Each takes one id in {0}.
        /// </summary>
        public const string UrlTemplate = "/api/tenant/printer_template_render/z_report/{0}/receipt";
        public const string UrlTemplateRenderReceipt = "/api/tenant/printer_template_render/sale/{0}/receipt";
        public const string UrlTemplateRenderZReport = "/api/tenant/printer_template_render/z_report/{0}/receipt";
        /// <summary>
        /// Unlike the receipt and Z report render paths, the X report path has no placeholder.
        /// </summary>
        public const string UrlTemplateRenderXReport = "/api/tenant/xreports/generate";
        public const string UrlUnitTypes="/api/shared/unit_types";
        /// <summary>
        /// There are four placeholders in order: terminalId {0}, currency {1}, priceUpdatedAt {2}
        /// and page {3}, with isActive fixed to true. With terminal 7, DKK and page 1, those fill
        /// slots 0, 1 and 3, and a timestamp containing + or : goes into slot 2 unencoded.
        /// </summary>
        public const string UrlVariantPrices="/api/tenant/terminal_updated_prices?terminalId={0}&currency={1}&priceUpdatedAt={2}&page={3}&isActive=true";
        /// <summary>
        /// This takes terminal, currency and barcode. The single {2} fills one barcodes[] parameter
        /// per formatted string.
        /// </summary>
        public const string UrlVariantPricesWithBarCode="/api/tenant/terminal_updated_prices?terminalId={0}&currency={1}&barcodes[]={2}";
        
        public const string UrlVariantGroup = "/api/tenant/products";
        public const string UrlWhoAmI = "/api/tenant/whoami";
        public const string UrlZReportGenerate = "/api/tenant/zreports/generate";
        /// <summary>
        /// {0} is the terminal, placed inside the path rather than the query string.
        /// </summary>
        public const string UrlPaymentsSinceLastZReport = "/api/tenant/terminals/{0}/payments_since_last_z_report";
    }
}
