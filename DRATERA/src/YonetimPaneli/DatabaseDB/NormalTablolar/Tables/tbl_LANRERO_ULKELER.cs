/*
 * Declares the LANRERO_ULKELER country table through clsTabloIslemleri.TabloEkle and fills it with
 * a fixed list of countries the first time it is found empty. TabloKontrol does the declaration,
 * counts the rows and calls UlkeEkle only when the count is zero. UlkeEkle builds one multi-row
 * INSERT in a StringBuilder and sends it in a single ExecuteNonQuery. Any existing row, even one,
 * blocks the seed, so edited or partly filled data is never topped up or replaced by this code.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ULKELER : nrmTbl
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the shared object on the first read of instance, and its default
        /// mode lets only one thread run the factory.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_ULKELER> lazy = new Lazy<tbl_LANRERO_ULKELER>(() => new tbl_LANRERO_ULKELER());
        public static tbl_LANRERO_ULKELER instance { get { return lazy.Value; } }
        public tbl_LANRERO_ULKELER() { }
        /// <summary>
        /// Order matters here: the table has to be declared first, because the COUNT query that
        /// decides on seeding reads from it.
        /// </summary>
        public void TabloKontrol()
        {
            string _tableName = "LANRERO_ULKELER";
            // Each code column is nvarchar(5) and CountryName is nvarchar(50). The longest seeded
            // values, such as 'TUR', '1684' and the 36-character 'United States Minor Outlying
            // Islands', fit within these limits; a longer value added to the list would make the
            // whole insert fail.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = _tableName,
                createSorgu = @"CREATE TABLE [dbo].[" + _tableName + "](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "[BinaryCode] [nvarchar](5) NULL," +
                "[TripleCode] [nvarchar](5) NULL," +
                "[CountryName] [nvarchar](50) NULL," +
                "[PhoneCode] [nvarchar](5) NULL," +
                " CONSTRAINT [PK_" + _tableName + "] PRIMARY KEY CLUSTERED " +
                "(" +
                    "[ID] ASC" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]"
            });

            // The seed runs only on a zero count. A fresh table gets the list once, and later
            // calls find the seeded rows and skip it, which keeps the list from being inserted
            // twice.
            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_ULKELER", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
            {
                UlkeEkle();
            }
        }
        /// <summary>
        /// Builds the whole seed as one INSERT ... VALUES statement. The first row has no leading
        /// comma and every following row starts with one, so rows can be added or removed anywhere
        /// after the first without touching the others. Because it is a single statement, the
        /// insert adds either all rows or none if any row fails.
        /// </summary>
        private void UlkeEkle()
        {
            
            // One builder collects all 246 rows, so the statement is assembled without creating a
            // new string for each append.
            StringBuilder str = new StringBuilder();
            // Only four columns are listed, because SQL Server fills the IDENTITY column ID
            // itself; the value tuples must therefore not include it.
            str.Append("INSERT INTO LANRERO_ULKELER (BinaryCode, TripleCode, CountryName, PhoneCode) VALUES ");
            // This is the first row and the only one without a leading comma; a row placed before
            // it must take this form and give this one a comma. Every tuple follows the column
            // order above: BinaryCode, TripleCode, CountryName, PhoneCode.
            str.Append("('AF', '', 'Afghanistan', '93')");
            str.Append(",('AL', '', 'Albania', '355')");
            str.Append(",('DZ', '', 'Algeria', '213')");
            str.Append(",('AS', '', 'American Samoa', '1684')");
            str.Append(",('AD', '', 'Andorra', '376')");
            str.Append(",('AO', '', 'Angola', '244')");
            str.Append(",('AI', '', 'Anguilla', '1264')");
            // Several entries in this list carry '0' as PhoneCode. It is stored as the text '0',
            // not NULL, so a lookup for PhoneCode = '0' matches all of them.
            str.Append(",('AQ', '', 'Antarctica', '0')");
            str.Append(",('AG', '', 'Antigua And Barbuda', '1268')");
            str.Append(",('AR', '', 'Argentina', '54')");
            str.Append(",('AM', '', 'Armenia', '374')");
            str.Append(",('AW', '', 'Aruba', '297')");
            str.Append(",('AU', '', 'Australia', '61')");
            str.Append(",('AT', '', 'Austria', '43')");
            str.Append(",('AZ', '', 'Azerbaijan', '994')");
            // Phone codes are kept as text with no leading '+', so a caller that needs that form
            // must add it.
            str.Append(",('BS', '', 'Bahamas The', '1242')");
            str.Append(",('BH', '', 'Bahrain', '973')");
            str.Append(",('BD', '', 'Bangladesh', '880')");
            str.Append(",('BB', '', 'Barbados', '1246')");
            str.Append(",('BY', '', 'Belarus', '375')");
            str.Append(",('BE', '', 'Belgium', '32')");
            str.Append(",('BZ', '', 'Belize', '501')");
            str.Append(",('BJ', '', 'Benin', '229')");
            str.Append(",('BM', '', 'Bermuda', '1441')");
            str.Append(",('BT', '', 'Bhutan', '975')");
            str.Append(",('BO', '', 'Bolivia', '591')");
            str.Append(",('BA', '', 'Bosnia and Herzegovina', '387')");
            str.Append(",('BW', '', 'Botswana', '267')");
            str.Append(",('BV', '', 'Bouvet Island', '0')");
            str.Append(",('BR', '', 'Brazil', '55')");
            str.Append(",('IO', '', 'British Indian Ocean Territory', '246')");
            str.Append(",('BN', '', 'Brunei', '673')");
            str.Append(",('BG', '', 'Bulgaria', '359')");
            str.Append(",('BF', '', 'Burkina Faso', '226')");
            str.Append(",('BI', '', 'Burundi', '257')");
            str.Append(",('KH', '', 'Cambodia', '855')");
            str.Append(",('CM', '', 'Cameroon', '237')");
            // PhoneCode is not unique: '1' appears here and again on two later rows, so a lookup
            // by phone code can return several countries.
            str.Append(",('CA', '', 'Canada', '1')");
            str.Append(",('CV', '', 'Cape Verde', '238')");
            str.Append(",('KY', '', 'Cayman Islands', '1345')");
            str.Append(",('CF', '', 'Central African Republic', '236')");
            str.Append(",('TD', '', 'Chad', '235')");
            str.Append(",('CL', '', 'Chile', '56')");
            str.Append(",('CN', '', 'China', '86')");
            str.Append(",('CX', '', 'Christmas Island', '61')");
            str.Append(",('CC', '', 'Cocos (Keeling) Islands', '672')");
            str.Append(",('CO', '', 'Colombia', '57')");
            str.Append(",('KM', '', 'Comoros', '269')");
            str.Append(",('CG', '', 'Republic Of The Congo', '242')");
            str.Append(",('CD', '', 'Democratic Republic Of The Congo', '242')");
            str.Append(",('CK', '', 'Cook Islands', '682')");
            str.Append(",('CR', '', 'Costa Rica', '506')");
            // The apostrophe in the name is doubled because the row is spliced straight into SQL
            // text. A single quote would end the literal early and break the whole statement, and
            // with it the entire seed.
            str.Append(",('CI', '', 'Cote D''Ivoire (Ivory Coast)', '225')");
            str.Append(",('HR', '', 'Croatia (Hrvatska)', '385')");
            str.Append(",('CU', '', 'Cuba', '53')");
            str.Append(",('CY', '', 'Cyprus', '357')");
            str.Append(",('CZ', '', 'Czech Republic', '420')");
            str.Append(",('DK', '', 'Denmark', '45')");
            str.Append(",('DJ', '', 'Djibouti', '253')");
            str.Append(",('DM', '', 'Dominica', '1767')");
            str.Append(",('DO', '', 'Dominican Republic', '1809')");
            str.Append(",('TP', '', 'East Timor', '670')");
            str.Append(",('EC', '', 'Ecuador', '593')");
            str.Append(",('EG', '', 'Egypt', '20')");
            str.Append(",('SV', '', 'El Salvador', '503')");
            str.Append(",('GQ', '', 'Equatorial Guinea', '240')");
            str.Append(",('ER', '', 'Eritrea', '291')");
            str.Append(",('EE', '', 'Estonia', '372')");
            str.Append(",('ET', '', 'Ethiopia', '251')");
            // The table has no unique constraint on BinaryCode, so the uniqueness of these
            // two-letter codes depends only on this list.
            str.Append(",('XA', '', 'External Territories of Australia', '61')");
            str.Append(",('FK', '', 'Falkland Islands', '500')");
            str.Append(",('FO', '', 'Faroe Islands', '298')");
            str.Append(",('FJ', '', 'Fiji Islands', '679')");
            str.Append(",('FI', '', 'Finland', '358')");
            str.Append(",('FR', '', 'France', '33')");
            str.Append(",('GF', '', 'French Guiana', '594')");
            str.Append(",('PF', '', 'French Polynesia', '689')");
            str.Append(",('TF', '', 'French Southern Territories', '0')");
            str.Append(",('GA', '', 'Gabon', '241')");
            str.Append(",('GM', '', 'Gambia The', '220')");
            str.Append(",('GE', '', 'Georgia', '995')");
            str.Append(",('DE', '', 'Germany', '49')");
            str.Append(",('GH', '', 'Ghana', '233')");
            str.Append(",('GI', '', 'Gibraltar', '350')");
            str.Append(",('GR', '', 'Greece', '30')");
            str.Append(",('GL', '', 'Greenland', '299')");
            str.Append(",('GD', '', 'Grenada', '1473')");
            str.Append(",('GP', '', 'Guadeloupe', '590')");
            str.Append(",('GU', '', 'Guam', '1671')");
            str.Append(",('GT', '', 'Guatemala', '502')");
            str.Append(",('XU', '', 'Guernsey and Alderney', '44')");
            str.Append(",('GN', '', 'Guinea', '224')");
            str.Append(",('GW', '', 'Guinea-Bissau', '245')");
            str.Append(",('GY', '', 'Guyana', '592')");
            str.Append(",('HT', '', 'Haiti', '509')");
            str.Append(",('HM', '', 'Heard and McDonald Islands', '0')");
            str.Append(",('HN', '', 'Honduras', '504')");
            str.Append(",('HK', '', 'Hong Kong S.A.R.', '852')");
            str.Append(",('HU', '', 'Hungary', '36')");
            str.Append(",('IS', '', 'Iceland', '354')");
            str.Append(",('IN', '', 'India', '91')");
            str.Append(",('ID', '', 'Indonesia', '62')");
            str.Append(",('IR', '', 'Iran', '98')");
            str.Append(",('IQ', '', 'Iraq', '964')");
            str.Append(",('IE', '', 'Ireland', '353')");
            str.Append(",('IL', '', 'Israel', '972')");
            str.Append(",('IT', '', 'Italy', '39')");
            str.Append(",('JM', '', 'Jamaica', '1876')");
            str.Append(",('JP', '', 'Japan', '81')");
            str.Append(",('XJ', '', 'Jersey', '44')");
            str.Append(",('JO', '', 'Jordan', '962')");
            // '7' is shared with Russia further down, another case of one PhoneCode mapping to
            // several rows.
            str.Append(",('KZ', '', 'Kazakhstan', '7')");
            str.Append(",('KE', '', 'Kenya', '254')");
            str.Append(",('KI', '', 'Kiribati', '686')");
            str.Append(",('KP', '', 'Korea North', '850')");
            str.Append(",('KR', '', 'Korea South', '82')");
            str.Append(",('KW', '', 'Kuwait', '965')");
            str.Append(",('KG', '', 'Kyrgyzstan', '996')");
            str.Append(",('LA', '', 'Laos', '856')");
            str.Append(",('LV', '', 'Latvia', '371')");
            str.Append(",('LB', '', 'Lebanon', '961')");
            str.Append(",('LS', '', 'Lesotho', '266')");
            str.Append(",('LR', '', 'Liberia', '231')");
            str.Append(",('LY', '', 'Libya', '218')");
            str.Append(",('LI', '', 'Liechtenstein', '423')");
            str.Append(",('LT', '', 'Lithuania', '370')");
            str.Append(",('LU', '', 'Luxembourg', '352')");
            str.Append(",('MO', '', 'Macau S.A.R.', '853')");
            str.Append(",('MK', '', 'Macedonia', '389')");
            str.Append(",('MG', '', 'Madagascar', '261')");
            str.Append(",('MW', '', 'Malawi', '265')");
            str.Append(",('MY', '', 'Malaysia', '60')");
            str.Append(",('MV', '', 'Maldives', '960')");
            str.Append(",('ML', '', 'Mali', '223')");
            str.Append(",('MT', '', 'Malta', '356')");
            str.Append(",('XM', '', 'Man (Isle of)', '44')");
            str.Append(",('MH', '', 'Marshall Islands', '692')");
            str.Append(",('MQ', '', 'Martinique', '596')");
            str.Append(",('MR', '', 'Mauritania', '222')");
            str.Append(",('MU', '', 'Mauritius', '230')");
            str.Append(",('YT', '', 'Mayotte', '269')");
            str.Append(",('MX', '', 'Mexico', '52')");
            str.Append(",('FM', '', 'Micronesia', '691')");
            str.Append(",('MD', '', 'Moldova', '373')");
            str.Append(",('MC', '', 'Monaco', '377')");
            str.Append(",('MN', '', 'Mongolia', '976')");
            str.Append(",('MS', '', 'Montserrat', '1664')");
            str.Append(",('MA', '', 'Morocco', '212')");
            str.Append(",('MZ', '', 'Mozambique', '258')");
            str.Append(",('MM', '', 'Myanmar', '95')");
            str.Append(",('NA', '', 'Namibia', '264')");
            str.Append(",('NR', '', 'Nauru', '674')");
            str.Append(",('NP', '', 'Nepal', '977')");
            str.Append(",('AN', '', 'Netherlands Antilles', '599')");
            str.Append(",('NL', '', 'Netherlands The', '31')");
            str.Append(",('NC', '', 'New Caledonia', '687')");
            str.Append(",('NZ', '', 'New Zealand', '64')");
            str.Append(",('NI', '', 'Nicaragua', '505')");
            str.Append(",('NE', '', 'Niger', '227')");
            str.Append(",('NG', '', 'Nigeria', '234')");
            str.Append(",('NU', '', 'Niue', '683')");
            str.Append(",('NF', '', 'Norfolk Island', '672')");
            str.Append(",('MP', '', 'Northern Mariana Islands', '1670')");
            str.Append(",('NO', '', 'Norway', '47')");
            str.Append(",('OM', '', 'Oman', '968')");
            str.Append(",('PK', '', 'Pakistan', '92')");
            str.Append(",('PW', '', 'Palau', '680')");
            str.Append(",('PS', '', 'Palestinian Territory Occupied', '970')");
            str.Append(",('PA', '', 'Panama', '507')");
            str.Append(",('PG', '', 'Papua new Guinea', '675')");
            str.Append(",('PY', '', 'Paraguay', '595')");
            str.Append(",('PE', '', 'Peru', '51')");
            str.Append(",('PH', '', 'Philippines', '63')");
            str.Append(",('PN', '', 'Pitcairn Island', '0')");
            str.Append(",('PL', '', 'Poland', '48')");
            str.Append(",('PT', '', 'Portugal', '351')");
            str.Append(",('PR', '', 'Puerto Rico', '1787')");
            str.Append(",('QA', '', 'Qatar', '974')");
            str.Append(",('RE', '', 'Reunion', '262')");
            str.Append(",('RO', '', 'Romania', '40')");
            str.Append(",('RU', '', 'Russia', '7')");
            str.Append(",('RW', '', 'Rwanda', '250')");
            str.Append(",('SH', '', 'Saint Helena', '290')");
            str.Append(",('KN', '', 'Saint Kitts And Nevis', '1869')");
            str.Append(",('LC', '', 'Saint Lucia', '1758')");
            str.Append(",('PM', '', 'Saint Pierre and Miquelon', '508')");
            str.Append(",('VC', '', 'Saint Vincent And The Grenadines', '1784')");
            str.Append(",('WS', '', 'Samoa', '684')");
            str.Append(",('SM', '', 'San Marino', '378')");
            str.Append(",('ST', '', 'Sao Tome and Principe', '239')");
            str.Append(",('SA', '', 'Saudi Arabia', '966')");
            str.Append(",('SN', '', 'Senegal', '221')");
            str.Append(",('RS', '', 'Serbia', '381')");
            str.Append(",('SC', '', 'Seychelles', '248')");
            str.Append(",('SL', '', 'Sierra Leone', '232')");
            str.Append(",('SG', '', 'Singapore', '65')");
            str.Append(",('SK', '', 'Slovakia', '421')");
            str.Append(",('SI', '', 'Slovenia', '386')");
            str.Append(",('XG', '', 'Smaller Territories of the UK', '44')");
            str.Append(",('SB', '', 'Solomon Islands', '677')");
            str.Append(",('SO', '', 'Somalia', '252')");
            str.Append(",('ZA', '', 'South Africa', '27')");
            str.Append(",('GS', '', 'South Georgia', '0')");
            str.Append(",('SS', '', 'South Sudan', '211')");
            str.Append(",('ES', '', 'Spain', '34')");
            str.Append(",('LK', '', 'Sri Lanka', '94')");
            str.Append(",('SD', '', 'Sudan', '249')");
            str.Append(",('SR', '', 'Suriname', '597')");
            str.Append(",('SJ', '', 'Svalbard And Jan Mayen Islands', '47')");
            str.Append(",('SZ', '', 'Swaziland', '268')");
            str.Append(",('SE', '', 'Sweden', '46')");
            str.Append(",('CH', '', 'Switzerland', '41')");
            str.Append(",('SY', '', 'Syria', '963')");
            str.Append(",('TW', '', 'Taiwan', '886')");
            str.Append(",('TJ', '', 'Tajikistan', '992')");
            str.Append(",('TZ', '', 'Tanzania', '255')");
            str.Append(",('TH', '', 'Thailand', '66')");
            str.Append(",('TG', '', 'Togo', '228')");
            str.Append(",('TK', '', 'Tokelau', '690')");
            str.Append(",('TO', '', 'Tonga', '676')");
            str.Append(",('TT', '', 'Trinidad And Tobago', '1868')");
            str.Append(",('TN', '', 'Tunisia', '216')");
            // This is the only row with a non-empty TripleCode. Every other row stores '' there,
            // not NULL, so a query for missing codes must test for '' rather than IS NULL. The
            // literal has no N prefix, so the ü passes through the database's code page before it
            // reaches the nvarchar column.
            str.Append(",('TR', 'TUR', 'Türkiye', '90')");
            str.Append(",('TM', '', 'Turkmenistan', '7370')");
            str.Append(",('TC', '', 'Turks And Caicos Islands', '1649')");
            str.Append(",('TV', '', 'Tuvalu', '688')");
            str.Append(",('UG', '', 'Uganda', '256')");
            str.Append(",('UA', '', 'Ukraine', '380')");
            str.Append(",('AE', '', 'United Arab Emirates', '971')");
            // '44' occurs on five rows of this list: Guernsey and Alderney, Jersey, Man (Isle of),
            // Smaller Territories of the UK and this one.
            str.Append(",('GB', '', 'United Kingdom', '44')");
            str.Append(",('US', '', 'United States', '1')");
            str.Append(",('UM', '', 'United States Minor Outlying Islands', '1')");
            str.Append(",('UY', '', 'Uruguay', '598')");
            str.Append(",('UZ', '', 'Uzbekistan', '998')");
            str.Append(",('VU', '', 'Vanuatu', '678')");
            str.Append(",('VA', '', 'Vatican City State (Holy See)', '39')");
            str.Append(",('VE', '', 'Venezuela', '58')");
            str.Append(",('VN', '', 'Vietnam', '84')");
            str.Append(",('VG', '', 'Virgin Islands (British)', '1284')");
            str.Append(",('VI', '', 'Virgin Islands (US)', '1340')");
            str.Append(",('WF', '', 'Wallis And Futuna Islands', '681')");
            str.Append(",('EH', '', 'Western Sahara', '212')");
            str.Append(",('YE', '', 'Yemen', '967')");
            str.Append(",('YU', '', 'Yugoslavia', '38')");
            str.Append(",('ZM', '', 'Zambia', '260')");
            // This is the last of the 246 rows. A single VALUES list in SQL Server accepts at most
            // 1000 rows, so growing the list past that would need a second INSERT.
            str.Append(",('ZW', '', 'Zimbabwe', '263')");

            // Sends the assembled statement in one round trip.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, str.ToString(), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
          
            // Clearing and nulling only release the builder's text early; the string already sent
            // is not affected.
            str.Clear();
            str = null;
        }

    }
}
