/*
 * Builds a fixed table of fifteen statistical themes. Each entry holds a display label, a
 * description, and two string arrays of equal size: one of sub-item labels and one of their
 * descriptions, paired by index. Almost every entry is written out by hand. The manufacturing
 * entry is generated by crossing twenty-five industry names with seven measures. Position is the
 * only identity a theme or sub-item has here, and by the time the method returns every slot in
 * both arrays of every entry holds a string.
 */
using System.Windows.Forms;
using SharpMap;
using SharpMap.Layers;
using System.Collections.Generic;//リストを使う場合必要

namespace patmap
{
	// 集計レイヤー名情報クラス
	public partial class clsInfoMapDraw
	{
		/// <summary>
		/// Allocates and fills _stInfoMapDrawArray in one pass. It takes no input and returns
		/// nothing, so it must run before any entry is read. Calling it again drops the old table
		/// and builds an identical new one.
		/// </summary>
		private void SetStInfoMapDrawArray()
		{
			// Fields of each element are assigned straight after allocation, with no element ever
			// created by new. That only works while ST_INFO_MAP_DRAW is a value type; as a
			// reference type every slot would start null. The size of fifteen matches the highest
			// index written below, fourteen, so adding a theme means enlarging this first.
			this._stInfoMapDrawArray = new ST_INFO_MAP_DRAW[15];
			//--------------------------------------------
			// 人口世帯(2005-2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[0].m_MainItem = "人口世帯(2005-2006)";
			// The same source text is reused word for word as the description of most later
			// themes. Any change to the wording has to be made in each place.
			this._stInfoMapDrawArray[0].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// The label array and the description array are sized alike in every theme. Index i of
			// one is paired with index i of the other, so a sub-item is added or removed by
			// changing both sizes and both indexes together.
			this._stInfoMapDrawArray[0].m_SubItems = new string[20];
			this._stInfoMapDrawArray[0].m_SubItemsExplain = new string[20];
			//人口総数[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[0] = "人口総数[人](2005)";
			// An empty string, not null, marks a sub-item with no extra description. Readers of
			// the description array therefore get a string for every index.
			this._stInfoMapDrawArray[0].m_SubItemsExplain[0] = "";
			//15歳未満人口[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[1] = "15歳未満人口[人](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[1] = "";
			//15～64歳人口[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[2] = "15～64歳人口[人](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[2] = "";
			//65歳以上人口[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[3] = "65歳以上人口[人](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[3] = "";
			//外国人人口[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[4] = "外国人人口[人](2005)";
			// The bracketed part of each label is the only place the unit is recorded; no separate
			// unit field is filled here.
			this._stInfoMapDrawArray[0].m_SubItemsExplain[4] = "";
			//人口集中地区人口[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[5] = "人口集中地区人口[人](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[5] = "";
			//出生数[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[6] = "出生数[人](2005)";
			// Births and deaths at 6 and 7, and the migration counts at 8 and 9, get no ratio in
			// the next theme. That theme picks its numerators only from indexes 1 to 5, 10 and 12
			// to 17 of this one.
			this._stInfoMapDrawArray[0].m_SubItemsExplain[6] = "";
			//死亡数[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[7] = "死亡数[人](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[7] = "";
			//転入者数[人](2006)
			this._stInfoMapDrawArray[0].m_SubItems[8] = "転入者数[人](2006)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[8] = "";
			//転出者数[人](2006)
			this._stInfoMapDrawArray[0].m_SubItems[9] = "転出者数[人](2006)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[9] = "";
			//昼間人口[人](2005)
			this._stInfoMapDrawArray[0].m_SubItems[10] = "昼間人口[人](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[10] = "";
			//世帯数[世帯](2005)
			this._stInfoMapDrawArray[0].m_SubItems[11] = "世帯数[世帯](2005)";
			// Index 11 is the household total that the next theme's own description names as the
			// base for its household ratios.
			this._stInfoMapDrawArray[0].m_SubItemsExplain[11] = "";
			//一般世帯数[世帯](2005)
			this._stInfoMapDrawArray[0].m_SubItems[12] = "一般世帯数[世帯](2005)";
			// This is the only sub-item in the theme with a non-empty description. It defines the
			// general-household count as the total household count minus long-term hospital
			// patients and residents of social facilities.
			this._stInfoMapDrawArray[0].m_SubItemsExplain[12] = "「総世帯数」から病院等に3か月以上入院している患者及び社会施設の入所者等を差し引いた数";
			//核家族世帯数[世帯](2005)
			this._stInfoMapDrawArray[0].m_SubItems[13] = "核家族世帯数[世帯](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[13] = "";
			//単独世帯数[世帯](2005)
			this._stInfoMapDrawArray[0].m_SubItems[14] = "単独世帯数[世帯](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[14] = "";
			//65歳以上親族を含む核家族世帯数[世帯](2005)
			this._stInfoMapDrawArray[0].m_SubItems[15] = "65歳以上親族を含む核家族世帯数[世帯](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[15] = "";
			//高齢夫婦世帯数[世帯](2005)
			this._stInfoMapDrawArray[0].m_SubItems[16] = "高齢夫婦世帯数[世帯](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[16] = "";
			//高齢単身世帯数[世帯](2005)
			this._stInfoMapDrawArray[0].m_SubItems[17] = "高齢単身世帯数[世帯](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[17] = "";
			//婚姻件数[組](2005)
			this._stInfoMapDrawArray[0].m_SubItems[18] = "婚姻件数[組](2005)";
			this._stInfoMapDrawArray[0].m_SubItemsExplain[18] = "";
			//離婚件数[組](2005)
			this._stInfoMapDrawArray[0].m_SubItems[19] = "離婚件数[組](2005)";
			// Index 19 is the last of the twenty slots allocated above, so every label and
			// description in this theme is set.
			this._stInfoMapDrawArray[0].m_SubItemsExplain[19] = "";
			//--------------------------------------------
			// 人口世帯比(2005-2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[1].m_MainItem = "人口/総世帯比(2005-2006)";
			// The embedded CRLF splits the text into two lines when shown. The second line states
			// that every sub-item here is a ratio to the population or household total of the
			// first theme.
			this._stInfoMapDrawArray[1].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用\r\n人口世帯(2005-2006)の人口総数[人](2005)または世帯数[世帯](2005)に対する各比率";
			// Twelve ratios. Indexes 0 to 5 are shares of total population and 6 to 11 are shares
			// of total households. Both runs follow the order of the matching counts in the first
			// theme: for example, index 2 here is index 3 there divided by index 0.
			this._stInfoMapDrawArray[1].m_SubItems = new string[12];
			this._stInfoMapDrawArray[1].m_SubItemsExplain = new string[12];
			//15歳未満人口比[％](2005)
			this._stInfoMapDrawArray[1].m_SubItems[0] = "15歳未満人口比[％](2005)";
			// Each description in this theme names its numerator and its base in quoted form, so
			// the pairing with the first theme can be read off the text.
			this._stInfoMapDrawArray[1].m_SubItemsExplain[0] = "「人口総数」に対する「15歳未満人口」の割合";
			//15～64歳人口比[％](2005)
			this._stInfoMapDrawArray[1].m_SubItems[1] = "15～64歳人口比[％](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[1] = "「人口総数」に対する「15～64歳人口」の割合";
			//65歳以上人口比[％](2005)
			this._stInfoMapDrawArray[1].m_SubItems[2] = "65歳以上人口比[％](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[2] = "「人口総数」に対する「65歳以上人口」の割合";
			//外国人人口比[％](2005)
			this._stInfoMapDrawArray[1].m_SubItems[3] = "外国人人口比[％](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[3] = "「人口総数」に対する「外国人人口」の割合";
			//人口集中地区人口比[％](2005)
			this._stInfoMapDrawArray[1].m_SubItems[4] = "人口集中地区人口比[％](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[4] = "「人口総数」に対する「人口集中地区人口」の割合";
			//昼間人口比[％](2005)
			this._stInfoMapDrawArray[1].m_SubItems[5] = "昼間人口比[％](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[5] = "「人口総数」に対する「昼間人口」の割合";
			//一般世帯数比[世帯](2005)
			this._stInfoMapDrawArray[1].m_SubItems[6] = "一般世帯数比[世帯](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[6] = "「総世帯数」に対する「一般世帯数」の割合";
			//核家族世帯数比[世帯](2005)
			this._stInfoMapDrawArray[1].m_SubItems[7] = "核家族世帯数比[世帯](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[7] = "「総世帯数」に対する「核家族世帯数」の割合";
			//単独世帯数比[世帯](2005)
			this._stInfoMapDrawArray[1].m_SubItems[8] = "単独世帯数比[世帯](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[8] = "「総世帯数」に対する「単独世帯数」の割合";
			//65歳以上親族を含む核家族世帯数比[世帯](2005)
			this._stInfoMapDrawArray[1].m_SubItems[9] = "65歳以上親族を含む核家族世帯数比[世帯](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[9] = "「総世帯数」に対する「65歳以上親族を含む核家族世帯数」の割合";
			//高齢夫婦世帯数比[世帯](2005)
			this._stInfoMapDrawArray[1].m_SubItems[10] = "高齢夫婦世帯数比[世帯](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[10] = "「総世帯数」に対する「高齢夫婦世帯数」の割合";
			//高齢単身世帯数比[世帯](2005)
			this._stInfoMapDrawArray[1].m_SubItems[11] = "高齢単身世帯数比[世帯](2005)";
			this._stInfoMapDrawArray[1].m_SubItemsExplain[11] = "「総世帯数」に対する「高齢単身世帯数」の割合";
			//--------------------------------------------
			// 農業産出額(2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[2].m_MainItem = "農業産出額(2006)";
			// Six sub-items in this theme, with totals first and breakdowns after.
			this._stInfoMapDrawArray[2].m_MainItemExplain = "農林水産省「平成18年農業産出額(市町村別農業産出額)」のデータを利用";
			this._stInfoMapDrawArray[2].m_SubItems = new string[6];
			this._stInfoMapDrawArray[2].m_SubItemsExplain = new string[6];
			//総計[千万円]
			this._stInfoMapDrawArray[2].m_SubItems[0] = "総計[千万円]";
			// By its description, index 0 is the crop subtotal at index 1 plus the livestock
			// subtotal at index 5. Index 1 lists more crop kinds than indexes 2 to 4 cover, so 2
			// to 4 need not add up to it.
			this._stInfoMapDrawArray[2].m_SubItemsExplain[0] = "農業産出額の総額\r\n（耕種計＋畜産計）";
			//耕種計[千万円]
			this._stInfoMapDrawArray[2].m_SubItems[1] = "耕種計[千万円]";
			this._stInfoMapDrawArray[2].m_SubItemsExplain[1] = "農業の内、耕種に属する額の小計\r\n（米＋野菜＋果実＋花＋その他穀物類など）";
			//米[千万円]
			this._stInfoMapDrawArray[2].m_SubItems[2] = "米[千万円]";
			this._stInfoMapDrawArray[2].m_SubItemsExplain[2] = "農業の耕種の一つ\r\n米産出額";
			//野菜[千万円]
			this._stInfoMapDrawArray[2].m_SubItems[3] = "野菜[千万円]";
			// Three-line text: the last line notes that some fruit-like crops are counted under
			// vegetables, which affects comparison with index 4.
			this._stInfoMapDrawArray[2].m_SubItemsExplain[3] = "農業の耕種の一つ\r\n野菜産出額\r\n※スイカ、イチゴ等は野菜扱い";
			//果実[千万円]
			this._stInfoMapDrawArray[2].m_SubItems[4] = "果実[千万円]";
			this._stInfoMapDrawArray[2].m_SubItemsExplain[4] = "農業の耕種の一つ\r\n果実産出額";
			//畜産計[千万円]
			this._stInfoMapDrawArray[2].m_SubItems[5] = "畜産計[千万円]";
			this._stInfoMapDrawArray[2].m_SubItemsExplain[5] = "農業の内、畜産に属する額の小計";
			//--------------------------------------------
			// 商業・卸売業(2007)
			//--------------------------------------------
			this._stInfoMapDrawArray[3].m_MainItem = "商業・卸売業(2007)";
			this._stInfoMapDrawArray[3].m_MainItemExplain = "経済産業省「平成１９年商業統計表　第３巻　産業編（市区町村表）」のデータを利用";
			// Twenty-eight sub-items form seven groups of four measures in a fixed order: annual
			// sales, establishments, employees, inventory. Group k starts at 4k, so the food group
			// (k = 3) spans 12 to 15 and its inventory sits at 15.
			this._stInfoMapDrawArray[3].m_SubItems = new string[28];
			this._stInfoMapDrawArray[3].m_SubItemsExplain = new string[28];
			//総合･年間商品販売額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[0] = "総合･年間商品販売額[百万円]";
			// The overall group's descriptions carry no industry name. Later groups prefix the
			// quoted industry name and a CRLF to the same wording.
			this._stInfoMapDrawArray[3].m_SubItemsExplain[0] = "卸売業の事業所における有体商品の年間販売総額";
			//総合･事業所数
			this._stInfoMapDrawArray[3].m_SubItems[1] = "総合･事業所数";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[1] = "卸売業を営む事業所の数";
			//総合･従業員数[人]
			this._stInfoMapDrawArray[3].m_SubItems[2] = "総合･従業員数[人]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[2] = "業務に従事している人数";
			//総合･商品手持額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[3] = "総合･商品手持額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[3] = "販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//各種商品･年間商品販売額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[4] = "各種商品･年間商品販売額[百万円]";
			// Later group descriptions repeat the overall measure's wording after the industry
			// name and a line break. Changing a measure's definition therefore means editing it in
			// all seven groups.
			this._stInfoMapDrawArray[3].m_SubItemsExplain[4] = "総合商社等の「各種商品卸売業」\r\nの事業所における有体商品の年間販売総額";
			//各種商品･事業所数
			this._stInfoMapDrawArray[3].m_SubItems[5] = "各種商品･事業所数";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[5] = "総合商社等の「各種商品卸売業」\r\nのを営む事業所の数";
			//各種商品･従業員数[人]
			this._stInfoMapDrawArray[3].m_SubItems[6] = "各種商品･従業員数[人]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[6] = "総合商社等の「各種商品卸売業」\r\nの業務に従事している人数";
			//各種商品･商品手持額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[7] = "各種商品･商品手持額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[7] = "総合商社等の「各種商品卸売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//繊維衣服･年間商品販売額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[8] = "繊維衣服･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[8] = "「繊維・衣服等卸売業」\r\nの事業所における有体商品の年間販売総額";
			//繊維衣服･事業所数
			this._stInfoMapDrawArray[3].m_SubItems[9] = "繊維衣服･事業所数";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[9] = "「繊維・衣服等卸売業」\r\nを営む事業所の数";
			//繊維衣服･従業員数[人]
			this._stInfoMapDrawArray[3].m_SubItems[10] = "繊維衣服･従業員数[人]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[10] = "「繊維・衣服等卸売業」\r\nの業務に従事している人数";
			//繊維衣服･商品手持額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[11] = "繊維衣服･商品手持額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[11] = "「繊維・衣服等卸売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//飲食料･年間商品販売額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[12] = "飲食料･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[12] = "「飲食料品卸売業」\r\nの事業所における有体商品の年間販売総額";
			//飲食料･事業所数
			this._stInfoMapDrawArray[3].m_SubItems[13] = "飲食料･事業所数";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[13] = "「飲食料品卸売業」\r\nを営む事業所の数";
			//飲食料･従業員数[人]
			this._stInfoMapDrawArray[3].m_SubItems[14] = "飲食料･従業員数[人]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[14] = "「飲食料品卸売業」\r\nの業務に従事している人数";
			//飲食料･商品手持額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[15] = "飲食料･商品手持額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[15] = "「飲食料品卸売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//建築鉱物金属材料･年間商品販売額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[16] = "建築鉱物金属材料･年間商品販売額[百万円]";
			// The building-materials group is group 4 and starts at 16. The number of groups, not
			// the label text, fixes where each group lands.
			this._stInfoMapDrawArray[3].m_SubItemsExplain[16] = "「建築材料、鉱物・金属材料等卸売業」\r\nの事業所における有体商品の年間販売総額";
			//建築鉱物金属材料･事業所数
			this._stInfoMapDrawArray[3].m_SubItems[17] = "建築鉱物金属材料･事業所数";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[17] = "「建築材料、鉱物・金属材料等卸売業」\r\nを営む事業所の数";
			//建築鉱物金属材料･従業員数[人]
			this._stInfoMapDrawArray[3].m_SubItems[18] = "建築鉱物金属材料･従業員数[人]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[18] = "「建築材料、鉱物・金属材料等卸売業」\r\nの業務に従事している人数";
			//建築鉱物金属材料･商品手持額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[19] = "建築鉱物金属材料･商品手持額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[19] = "「建築材料、鉱物・金属材料等卸売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//機械器具･年間商品販売額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[20] = "機械器具･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[20] = "「機械器具卸売業」\r\nの事業所における有体商品の年間販売総額";
			//機械器具･事業所数
			this._stInfoMapDrawArray[3].m_SubItems[21] = "機械器具･事業所数";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[21] = "「機械器具卸売業」\r\nを営む事業所の数";
			//機械器具･従業員数[人]
			this._stInfoMapDrawArray[3].m_SubItems[22] = "機械器具･従業員数[人]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[22] = "「機械器具卸売業」\r\nの業務に従事している人数";
			//機械器具･商品手持額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[23] = "機械器具･商品手持額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[23] = "「機械器具卸売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//その他･年間商品販売額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[24] = "その他･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[24] = "「その他卸売業」\r\nの事業所における有体商品の年間販売総額";
			//その他･事業所数
			this._stInfoMapDrawArray[3].m_SubItems[25] = "その他･事業所数";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[25] = "「その他卸売業」\r\nを営む事業所の数";
			//その他･従業員数[人]
			this._stInfoMapDrawArray[3].m_SubItems[26] = "その他･従業員数[人]";
			this._stInfoMapDrawArray[3].m_SubItemsExplain[26] = "「その他卸売業」\r\nの業務に従事している人数";
			//その他･商品手持額[百万円]
			this._stInfoMapDrawArray[3].m_SubItems[27] = "その他･商品手持額[百万円]";
			// Index 27 closes the four-by-seven grid, matching the size of twenty-eight.
			this._stInfoMapDrawArray[3].m_SubItemsExplain[27] = "「その他卸売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//--------------------------------------------
			// 商業・小売業(2007)
			//--------------------------------------------
			this._stInfoMapDrawArray[4].m_MainItem = "商業・小売業(2007)";
			// Same source description as the wholesale theme, but the sub-item layout differs, so
			// indexes from one theme cannot be reused in the other.
			this._stInfoMapDrawArray[4].m_MainItemExplain = "経済産業省「平成１９年商業統計表　第３巻　産業編（市区町村表）」のデータを利用";
			// Thirty-five sub-items form seven groups of five measures: the four used in the
			// wholesale theme plus sales-floor area. Group k starts at 5k, so the vehicle group (k
			// = 4) spans 20 to 24.
			this._stInfoMapDrawArray[4].m_SubItems = new string[35];
			this._stInfoMapDrawArray[4].m_SubItemsExplain = new string[35];

			//総合･年間商品販売額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[0] = "総合･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[0] = "小売業の事業所における有体商品の年間販売総額";
			//総合･事業所数
			this._stInfoMapDrawArray[4].m_SubItems[1] = "総合･事業所数";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[1] = "小売業を営む事業所の数";
			//総合･従業員数[人]
			this._stInfoMapDrawArray[4].m_SubItems[2] = "総合･従業員数[人]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[2] = "業務に従事している人数";
			//総合･商品手持額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[3] = "総合･商品手持額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[3] = "販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//総合･売り場面積[㎡]
			this._stInfoMapDrawArray[4].m_SubItems[4] = "総合･売り場面積[㎡]";
			// Floor area is the fifth measure and exists only in this theme. Because of it, the
			// wholesale and retail indexes part ways from the second group on: mixed-goods sales
			// are at 4 in wholesale but at 5 here.
			this._stInfoMapDrawArray[4].m_SubItemsExplain[4] = "商品を販売用に実際に使用する売場の延床面積";

			//各種商品･年間商品販売額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[5] = "各種商品･年間商品販売額[百万円]";
			// Mixed-goods descriptions open with example store types before the quoted industry
			// name. The rest of each line matches the overall measure of the same offset.
			this._stInfoMapDrawArray[4].m_SubItemsExplain[5] = "百貨店や総合スーパー等の「各種商品小売業」\r\nの事業所における有体商品の年間販売総額";
			//各種商品･事業所数
			this._stInfoMapDrawArray[4].m_SubItems[6] = "各種商品･事業所数";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[6] = "百貨店や総合スーパー等の「各種商品小売業」\r\nを営む事業所の数";
			//各種商品･従業員数[人]
			this._stInfoMapDrawArray[4].m_SubItems[7] = "各種商品･従業員数[人]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[7] = "百貨店や総合スーパー等の「各種商品小売業」\r\nの業務に従事している人数";
			//各種商品･商品手持額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[8] = "各種商品･商品手持額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[8] = "百貨店や総合スーパー等の「各種商品小売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//各種商品･売り場面積[㎡]
			this._stInfoMapDrawArray[4].m_SubItems[9] = "各種商品･売り場面積[㎡]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[9] = "百貨店や総合スーパー等の「各種商品小売業」\r\nの商品を販売用に実際に使用する売場の延床面積";
			//織物衣服･年間商品販売額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[10] = "織物衣服･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[10] = "「織物・衣服・身の回り品小売業」\r\nの事業所における有体商品の年間販売総額";
			//織物衣服･事業所数
			this._stInfoMapDrawArray[4].m_SubItems[11] = "織物衣服･事業所数";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[11] = "「織物・衣服・身の回り品小売業」\r\nを営む事業所の数";
			//織物衣服･従業員数[人]
			this._stInfoMapDrawArray[4].m_SubItems[12] = "織物衣服･従業員数[人]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[12] = "「織物・衣服・身の回り品小売業」\r\nの業務に従事している人数";
			//織物衣服･商品手持額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[13] = "織物衣服･商品手持額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[13] = "「織物・衣服・身の回り品小売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//織物衣服･売り場面積[㎡]
			this._stInfoMapDrawArray[4].m_SubItems[14] = "織物衣服･売り場面積[㎡]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[14] = "「織物・衣服・身の回り品小売業」\r\nの商品を販売用に実際に使用する売場の延床面積";
			//飲食料･年間商品販売額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[15] = "飲食料･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[15] = "「飲食料品小売業」\r\nの事業所における有体商品の年間販売総額";
			//飲食料･事業所数
			this._stInfoMapDrawArray[4].m_SubItems[16] = "飲食料･事業所数";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[16] = "「飲食料品小売業」\r\nを営む事業所の数";
			//飲食料･従業員数[人]
			this._stInfoMapDrawArray[4].m_SubItems[17] = "飲食料･従業員数[人]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[17] = "「飲食料品小売業」\r\nの業務に従事している人数";
			//飲食料･商品手持額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[18] = "飲食料･商品手持額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[18] = "「飲食料品小売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//飲食料･売り場面積[㎡]
			this._stInfoMapDrawArray[4].m_SubItems[19] = "飲食料･売り場面積[㎡]";
			// Offset 4 of the food group, so 15 + 4 = 19, the floor-area slot for that group.
			this._stInfoMapDrawArray[4].m_SubItemsExplain[19] = "「飲食料品小売業」\r\nの商品を販売用に実際に使用する売場の延床面積";
			//自動車自転車･年間商品販売額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[20] = "自動車自転車･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[20] = "「自動車・自転車小売業」\r\nの事業所における有体商品の年間販売総額";
			//自動車自転車･事業所数
			this._stInfoMapDrawArray[4].m_SubItems[21] = "自動車自転車･事業所数";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[21] = "「自動車・自転車小売業」\r\nを営む事業所の数";
			//自動車自転車･従業員数[人]
			this._stInfoMapDrawArray[4].m_SubItems[22] = "自動車自転車･従業員数[人]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[22] = "「自動車・自転車小売業」\r\nの業務に従事している人数";
			//自動車自転車･商品手持額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[23] = "自動車自転車･商品手持額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[23] = "「自動車・自転車小売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//自動車自転車･売り場面積[㎡]
			this._stInfoMapDrawArray[4].m_SubItems[24] = "自動車自転車･売り場面積[㎡]";
			// Index 24 is the fifth measure of group 4, since 5 × 4 + 4 = 24.
			this._stInfoMapDrawArray[4].m_SubItemsExplain[24] = "「自動車・自転車小売業」\r\nの商品を販売用に実際に使用する売場の延床面積";
			//家具機械器具等･年間商品販売額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[25] = "家具機械器具等･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[25] = "「家具・じゅう器・機械器具小売業」\r\nの事業所における有体商品の年間販売総額";
			//家具機械器具等･事業所数
			this._stInfoMapDrawArray[4].m_SubItems[26] = "家具機械器具等･事業所数";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[26] = "「家具・じゅう器・機械器具小売業」\r\nを営む事業所の数";
			//家具機械器具等･従業員数[人]
			this._stInfoMapDrawArray[4].m_SubItems[27] = "家具機械器具等･従業員数[人]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[27] = "「家具・じゅう器・機械器具小売業」\r\nの業務に従事している人数";
			//家具機械器具等･商品手持額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[28] = "家具機械器具等･商品手持額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[28] = "「家具・じゅう器・機械器具小売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//家具機械器具等･売り場面積[㎡]
			this._stInfoMapDrawArray[4].m_SubItems[29] = "家具機械器具等･売り場面積[㎡]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[29] = "「家具・じゅう器・機械器具小売業」\r\nの商品を販売用に実際に使用する売場の延床面積";
			//その他･年間商品販売額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[30] = "その他･年間商品販売額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[30] = "「その他小売業」\r\nの事業所における有体商品の年間販売総額";
			//その他･事業所数
			this._stInfoMapDrawArray[4].m_SubItems[31] = "その他･事業所数";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[31] = "「その他小売業」\r\nを営む事業所の数";
			//その他･従業員数[人]
			this._stInfoMapDrawArray[4].m_SubItems[32] = "その他･従業員数[人]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[32] = "「その他小売業」\r\nの業務に従事している人数";
			//その他･商品手持額[百万円]
			this._stInfoMapDrawArray[4].m_SubItems[33] = "その他･商品手持額[百万円]";
			this._stInfoMapDrawArray[4].m_SubItemsExplain[33] = "「その他小売業」\r\nの販売目的で保有する商品手持を原則として仕入原価で計上した額";
			//その他･売り場面積[㎡]
			this._stInfoMapDrawArray[4].m_SubItems[34] = "その他･売り場面積[㎡]";
			// Index 34 is the last slot: group 6, offset 4, 5 × 6 + 4 = 34.
			this._stInfoMapDrawArray[4].m_SubItemsExplain[34] = "「その他小売業」\r\nの商品を販売用に実際に使用する売場の延床面積";
			//--------------------------------------------
			// 製造業(2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[5].m_MainItem = "製造業(2006)";
			// Unlike the other themes, this one's sub-items are produced by the loop below rather
			// than written one by one.
			this._stInfoMapDrawArray[5].m_MainItemExplain = "経済産業省「平成１8年工業統計表「市区町村編」データ」のデータを利用";
			// 175 is 25 industries times 7 measures, the exact range the loop fills (0 to 174).
			// Changing the industry list or the number of measures requires changing both sizes
			// here.
			this._stInfoMapDrawArray[5].m_SubItems = new string[175];
			this._stInfoMapDrawArray[5].m_SubItemsExplain = new string[175];
			// Each element pairs a long name, used in descriptions, with a short name, used in
			// labels. The loop runs over the whole Length, so the size must equal the number of
			// SetInfo calls, or an element left at its default values would be turned into
			// sub-items too.
			ST_NAME_LONG_AND_SHORT[] manufacturingNames = new ST_NAME_LONG_AND_SHORT[25];
			// SetInfo is called on the array element itself. Since the elements are never created
			// with new, they are values stored in the array and are changed in place; calling
			// SetInfo on a copied local would leave the array untouched.
			manufacturingNames[0].SetInfo("製造業総合", "総合");
			manufacturingNames[1].SetInfo("食料品製造業", "食料品");
			manufacturingNames[2].SetInfo("飲料・たばこ・飼料製造業総合", "飲料煙草飼料");
			manufacturingNames[3].SetInfo("繊維工業（衣服、その他の繊維製品を除く）総合", "繊維(衣服以外)");
			manufacturingNames[4].SetInfo("衣服・その他の繊維製品製造業総合", "衣服等");
			manufacturingNames[5].SetInfo("木材・木製品製造業（家具を除く）総合", "木材等");
			manufacturingNames[6].SetInfo("家具・装備品製造業総合", "家具装備品");
			manufacturingNames[7].SetInfo("パルプ・紙・紙加工品製造業総合", "ﾊﾟﾙﾌﾟ紙");
			manufacturingNames[8].SetInfo("印刷・同関連業総合", "印刷");
			manufacturingNames[9].SetInfo("化学工業総合", "化学工業");
			manufacturingNames[10].SetInfo("石油製品・石炭製品製造業総合", "石油");
			manufacturingNames[11].SetInfo("プラスチック製品製造業（別掲を除く）総合", "プラスチック");
			manufacturingNames[12].SetInfo("ゴム製品製造業総合", "ゴム");
			manufacturingNames[13].SetInfo("なめし革・同製品・毛皮製造業総合", "なめし皮毛皮");
			manufacturingNames[14].SetInfo("窯業・土石製品製造業総合", "窯土石");
			manufacturingNames[15].SetInfo("鉄鋼業総合", "鉄鋼業");
			manufacturingNames[16].SetInfo("非鉄金属製造業総合", "非鉄金属");
			manufacturingNames[17].SetInfo("金属製品製造業総合", "金属");
			manufacturingNames[18].SetInfo("一般機械器具製造業総合", "一般機械");
			manufacturingNames[19].SetInfo("電気機械器具製造業", "電気機械");
			manufacturingNames[20].SetInfo("情報通信機械器具製造業", "情報通信機械");
			manufacturingNames[21].SetInfo("電子部品・デバイス製造業", "電子部品");
			manufacturingNames[22].SetInfo("輸送用機械器具製造業", "輸送機械");
			manufacturingNames[23].SetInfo("精密機械器具製造業", "精密機械");
			// Index 24 is the last industry, giving 25 entries. With seven measures each, the
			// final sub-item index is 24 × 7 + 6 = 174.
			manufacturingNames[24].SetInfo("その他の製造業", "その他");
			// Used only as the loop counter; it is declared outside the loop.
			int n;
			// Holds the first of the seven slots for the current industry. It starts at zero and
			// equals n × 7 at the top of every pass.
			int nCount = 0;
			// One pass per industry, 25 in all. The order of manufacturingNames fixes the order of
			// sub-items: industry 1 fills 7 to 13.
			for (n = 0; n < manufacturingNames.Length; n++)
			{
				//製造業(2006)　事業所数
				this._stInfoMapDrawArray[5].m_SubItems[nCount] = manufacturingNames[n].m_Short + "･事業所数";
				// Labels join the short name and the measure with a half-width middle dot, the
				// same separator used in the hand-written commerce labels. Descriptions instead
				// put the long name, a CRLF, and then the measure's definition.
				this._stInfoMapDrawArray[5].m_SubItemsExplain[nCount] = manufacturingNames[n].m_Long + "\r\nの一般に言う工場、製作所、製造所あるいは加工所の数";
				//製造業(2006)　従業者数[人]
				this._stInfoMapDrawArray[5].m_SubItems[nCount + 1] = manufacturingNames[n].m_Short + "･従業者数[人]";
				// Offsets 0 to 6 are the same for every industry, so measure m of industry n sits
				// at n × 7 + m. For example, shipments (offset 4) of industry 15 land at 105 + 4 =
				// 109.
				this._stInfoMapDrawArray[5].m_SubItemsExplain[nCount + 1] = manufacturingNames[n].m_Long + "\r\nの個人事業主及び無給家族従業者、常用労働者の数";
				//製造業(2006)　現金給与総額[百万円]
				this._stInfoMapDrawArray[5].m_SubItems[nCount + 2] = manufacturingNames[n].m_Short + "･現金給与総額[百万円]";
				this._stInfoMapDrawArray[5].m_SubItemsExplain[nCount + 2] = manufacturingNames[n].m_Long + "\r\nの基本給、賞与等の年間給与支給額";
				//製造業(2006)　原材料使用等額[百万円]
				this._stInfoMapDrawArray[5].m_SubItems[nCount + 3] = manufacturingNames[n].m_Short + "･原材料使用等額[百万円]";
				// Offset 3 is raw-material use, which by its description includes fuel costs.
				this._stInfoMapDrawArray[5].m_SubItemsExplain[nCount + 3] = manufacturingNames[n].m_Long + "\r\nの燃料費等も含む年間原材料使用額";
				//製造業(2006)　製造品出荷額等[百万円]
				this._stInfoMapDrawArray[5].m_SubItems[nCount + 4] = manufacturingNames[n].m_Short + "･製造品出荷額等[百万円]";
				this._stInfoMapDrawArray[5].m_SubItemsExplain[nCount + 4] = manufacturingNames[n].m_Long + "\r\nの製造工程から生じた年間製造品出荷額";
				//製造業(2006)　粗付加価値額[百万円]
				this._stInfoMapDrawArray[5].m_SubItems[nCount + 5] = manufacturingNames[n].m_Short + "･粗付加価値額[百万円]";
				this._stInfoMapDrawArray[5].m_SubItemsExplain[nCount + 5] = manufacturingNames[n].m_Long + "\r\nの年間の製造品生産活動によって新規に付加された価値";
				//製造業(2006)　有形固定資産年末現在高[百万円]
				this._stInfoMapDrawArray[5].m_SubItems[nCount + 6] = manufacturingNames[n].m_Short + "･有形固定資産年末現在高[百万円]";
				// By its description, this seventh measure covers only establishments with thirty
				// or more employees, unlike the other six.
				this._stInfoMapDrawArray[5].m_SubItemsExplain[nCount + 6] = manufacturingNames[n].m_Long + "\r\nの従業者30人以上事業所における有形固定資産年末現在高";
				// The step of seven must equal the number of offsets written above. A smaller step
				// would overwrite the previous industry's slots; a larger one would run past 174
				// before the last industry.
				nCount += 7;
			}
			//--------------------------------------------
			// 財政指標(2007)
			//--------------------------------------------
			this._stInfoMapDrawArray[6].m_MainItem = "財政指標(2007)";
			// Four financial indicators follow; their descriptions carry reading guidance rather
			// than just definitions.
			this._stInfoMapDrawArray[6].m_MainItemExplain = "総務省自治財政局「平成19年度主要財政指標一覧」のデータを利用";
			this._stInfoMapDrawArray[6].m_SubItems = new string[4];
			this._stInfoMapDrawArray[6].m_SubItemsExplain = new string[4];
			//財政力指数
			this._stInfoMapDrawArray[6].m_SubItems[0] = "財政力指数";
			// The multi-line text, split by CRLF, explains the scale: larger is better, and a
			// value above or below 1.0 decides whether the body receives the local allocation tax.
			// The label alone gives only the name.
			this._stInfoMapDrawArray[6].m_SubItemsExplain[0] = "当該団体の財政力（体力）を示す指数。\r\n指数値が大きい方が優秀。\r\n1.0を上回れば地方交付税交付金の不交付団体となり、\r\n下回れば地方交付税交付金が交付団体となる。\r\n基準財政収入額を基準財政需要額で除して得た数値の過去 ３ヵ年の平均値で示す指数。";
			//経常収支比率[％]
			this._stInfoMapDrawArray[6].m_SubItems[1] = "経常収支比率[％]";
			// For this ratio, the text says smaller is better and gives the usual range of 75 to
			// 80 percent.
			this._stInfoMapDrawArray[6].m_SubItemsExplain[1] = "財政構造の弾力性を判断する指標。\r\n比率が小さい方が優秀。\r\n「人件/扶助/公債費等の経常経費」割る「地方税・普通交付税等の経常的一般財源」の比率。\r\n端的に言えば人件費等の経常経費比率は75～80%が妥当値のため、\r\n80%以上は人件費等が高すぎるということになる。";
			//実質公債費比率[％]
			this._stInfoMapDrawArray[6].m_SubItems[2] = "実質公債費比率[％]";
			// Thresholds of 18 and 25 percent are given in the text as the points where borrowing
			// needs approval or becomes restricted.
			this._stInfoMapDrawArray[6].m_SubItemsExplain[2] = "公債費による財政負担の程度を示すもの。\r\n比率が小さい方が優秀。\r\n18%以上だと地方債の発行に国の許可が必要となり、\r\n25%以上となると一般事業等の起債が制限される。";
			//起債制限比率[％]
			this._stInfoMapDrawArray[6].m_SubItems[3] = "起債制限比率[％]";
			// Index 3 is the last of four. Its text lists three bands, 15 to 20, 20 to 30 and 30
			// or more, each with the restriction it brings.
			this._stInfoMapDrawArray[6].m_SubItemsExplain[3] = "地方債の許可制限に係る指標として地方債許可方針に規定されたもの。\r\n比率が小さい方が優秀。\r\n15～20%未満で要注意団体。\r\n20～30%未満で一般単独事業・厚生福祉施設整備事業の制限。\r\n30%以上で一般事業債の制限となる。";
			//--------------------------------------------
			// 自然環境(2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[7].m_MainItem = "自然環境(2006)";
			this._stInfoMapDrawArray[7].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Three sub-items: two areas and one count.
			this._stInfoMapDrawArray[7].m_SubItems = new string[3];
			this._stInfoMapDrawArray[7].m_SubItemsExplain = new string[3];
			//総面積[k㎡]
			this._stInfoMapDrawArray[7].m_SubItems[0] = "総面積[k㎡]";
			this._stInfoMapDrawArray[7].m_SubItemsExplain[0] = "各自治体の総面積";
			//可住地面積[k㎡]
			this._stInfoMapDrawArray[7].m_SubItems[1] = "可住地面積[k㎡]";
			// The description gives habitable area as total area minus forest and main lake areas.
			// The road and density themes later divide by both this area and the total area.
			this._stInfoMapDrawArray[7].m_SubItemsExplain[1] = "各自治体の可住地面積\r\n[※可住地面積＝総面積－（林野面積＋主要湖沼面積）]";
			//都市公園数[箇所]
			this._stInfoMapDrawArray[7].m_SubItems[2] = "都市公園数[箇所]";
			// The park count has no description, so this slot holds an empty string.
			this._stInfoMapDrawArray[7].m_SubItemsExplain[2] = "";
			//--------------------------------------------
			// 医療(2004-2005)
			//--------------------------------------------
			this._stInfoMapDrawArray[8].m_MainItem = "医療(2004-2005)";
			this._stInfoMapDrawArray[8].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Nine sub-items: 0 to 2 count facilities, 3 to 5 count doctors, dentists and
			// pharmacists, and 6 to 8 are the same three counts per ten thousand people. Index k +
			// 3 is the rate for count k, for k from 3 to 5.
			this._stInfoMapDrawArray[8].m_SubItems = new string[9];
			this._stInfoMapDrawArray[8].m_SubItemsExplain = new string[9];
			//一般病院数[施設](2005)
			this._stInfoMapDrawArray[8].m_SubItems[0] = "一般病院数[施設](2005)";
			// The description separates general hospitals from clinics at twenty inpatient places,
			// and index 1 covers the remainder up to nineteen.
			this._stInfoMapDrawArray[8].m_SubItemsExplain[0] = "公衆、特定多数のための医業施設の中で、20人以上の入院施設を有する診療所の数";
			//一般診療所数[施設](2005)
			this._stInfoMapDrawArray[8].m_SubItems[1] = "一般診療所数[施設](2005)";
			this._stInfoMapDrawArray[8].m_SubItemsExplain[1] = "公衆、特定多数のための医業施設の中で、入院施設が無い又は19人以下の入院施設を有する診療所の数";
			//歯科診療所数[施設](2005)
			this._stInfoMapDrawArray[8].m_SubItems[2] = "歯科診療所数[施設](2005)";
			this._stInfoMapDrawArray[8].m_SubItemsExplain[2] = "歯科医療を行う診療所の数";
			//医師数[人]
			this._stInfoMapDrawArray[8].m_SubItems[3] = "医師数[人](2004)";
			// The three headcounts have no description; only their per-capita versions at 6 to 8
			// explain their base.
			this._stInfoMapDrawArray[8].m_SubItemsExplain[3] = "";
			//歯科医師数[人]
			this._stInfoMapDrawArray[8].m_SubItems[4] = "歯科医師数[人](2004)";
			this._stInfoMapDrawArray[8].m_SubItemsExplain[4] = "";
			//薬剤師数[人]
			this._stInfoMapDrawArray[8].m_SubItems[5] = "薬剤師数[人](2004)";
			this._stInfoMapDrawArray[8].m_SubItemsExplain[5] = "";
			//一万人あたりの医師数[人]
			this._stInfoMapDrawArray[8].m_SubItems[6] = "一万人あたりの医師数[人](2004)";
			// A rate per ten thousand residents: for example, 30 doctors in a town of 60,000 gives
			// 30 / 60,000 × 10,000 = 5.
			this._stInfoMapDrawArray[8].m_SubItemsExplain[6] = "人口1万人あたりの医師の数";
			//一万人あたりの歯科医師数[人]
			this._stInfoMapDrawArray[8].m_SubItems[7] = "一万人あたりの歯科医師数[人](2004)";
			this._stInfoMapDrawArray[8].m_SubItemsExplain[7] = "人口1万人あたりの歯科医師の数";
			//一万人あたりの薬剤師数[人]
			this._stInfoMapDrawArray[8].m_SubItems[8] = "一万人あたりの薬剤師数[人](2004)";
			this._stInfoMapDrawArray[8].m_SubItemsExplain[8] = "人口1万人あたりの薬剤師の数";
			//--------------------------------------------
			// 安全(2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[9].m_MainItem = "安全(2006)";
			this._stInfoMapDrawArray[9].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Six sub-items: 0 to 2 are incident counts and 3 to 5 the same counts per ten
			// thousand people, so index k + 3 is the rate for count k.
			this._stInfoMapDrawArray[9].m_SubItems = new string[6];
			this._stInfoMapDrawArray[9].m_SubItemsExplain = new string[6];
			//建物火災出火件数[件]
			this._stInfoMapDrawArray[9].m_SubItems[0] = "建物火災出火件数[件]";
			this._stInfoMapDrawArray[9].m_SubItemsExplain[0] = "建造物の火災・出火の件数";
			//交通事故発生件数[件]
			this._stInfoMapDrawArray[9].m_SubItems[1] = "交通事故発生件数[件]";
			this._stInfoMapDrawArray[9].m_SubItemsExplain[1] = "交通事故の発生件数";
			//刑法犯認知件数[件]
			this._stInfoMapDrawArray[9].m_SubItems[2] = "刑法犯認知件数[件]";
			this._stInfoMapDrawArray[9].m_SubItemsExplain[2] = "警察が認知した刑法犯罪の発生件数";
			//一万人あたりの建物火災出火件数[件]
			this._stInfoMapDrawArray[9].m_SubItems[3] = "一万人あたりの建物火災出火件数[件]";
			this._stInfoMapDrawArray[9].m_SubItemsExplain[3] = "人口1万人あたりの建物火災出火件数";
			//一万人あたりの交通事故発生件数[件]
			this._stInfoMapDrawArray[9].m_SubItems[4] = "一万人あたりの交通事故発生件数[件]";
			this._stInfoMapDrawArray[9].m_SubItemsExplain[4] = "人口1万人あたりの交通事故発生件数";
			//一万人あたりの刑法犯認知件数[件]
			this._stInfoMapDrawArray[9].m_SubItems[5] = "一万人あたりの刑法犯認知件数[件]";
			this._stInfoMapDrawArray[9].m_SubItemsExplain[5] = "人口1万人あたりの刑法犯認知件数";
			//--------------------------------------------
			// 労働(2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[10].m_MainItem = "労働(2006)";
			this._stInfoMapDrawArray[10].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Eighteen sub-items: 0 to 14 are headcounts, and 15 to 17 give each industry sector's
			// share of the employed. The shares correspond to the counts at 3 to 5.
			this._stInfoMapDrawArray[10].m_SubItems = new string[18];
			this._stInfoMapDrawArray[10].m_SubItemsExplain = new string[18];
			//労働力人口[人]
			this._stInfoMapDrawArray[10].m_SubItems[0] = "労働力人口[人]";
			// Every description in this theme is empty, so the labels and their bracketed units
			// are all a reader sees.
			this._stInfoMapDrawArray[10].m_SubItemsExplain[0] = "";
			//就業者数[人]
			this._stInfoMapDrawArray[10].m_SubItems[1] = "就業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[1] = "";
			//完全失業者数[人
			this._stInfoMapDrawArray[10].m_SubItems[2] = "完全失業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[2] = "";
			//第１次産業就業者数[人
			this._stInfoMapDrawArray[10].m_SubItems[3] = "第１次産業就業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[3] = "";
			//第２次産業就業者数[人
			this._stInfoMapDrawArray[10].m_SubItems[4] = "第２次産業就業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[4] = "";
			//第３次産業就業者数[人
			this._stInfoMapDrawArray[10].m_SubItems[5] = "第３次産業就業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[5] = "";
			//雇用者数[人
			this._stInfoMapDrawArray[10].m_SubItems[6] = "雇用者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[6] = "";
			//役員数[人
			this._stInfoMapDrawArray[10].m_SubItems[7] = "役員数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[7] = "";
			//雇人のある業主数[人
			this._stInfoMapDrawArray[10].m_SubItems[8] = "雇人のある業主数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[8] = "";
			//雇人のない業主数[人
			this._stInfoMapDrawArray[10].m_SubItems[9] = "雇人のない業主数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[9] = "";
			//家族従業者数[人
			this._stInfoMapDrawArray[10].m_SubItems[10] = "家族従業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[10] = "";
			//自市区町村で従業している就業者数[人
			this._stInfoMapDrawArray[10].m_SubItems[11] = "自市区町村で従業している就業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[11] = "";
			//他市区町村への通勤者数[人
			this._stInfoMapDrawArray[10].m_SubItems[12] = "他市区町村への通勤者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[12] = "";
			//従業地による就業者数[人
			this._stInfoMapDrawArray[10].m_SubItems[13] = "従業地による就業者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[13] = "";
			//他市区町村からの通勤者数[人
			this._stInfoMapDrawArray[10].m_SubItems[14] = "他市区町村からの通勤者数[人]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[14] = "";
			//就業者の中における「第１次産業就業者数」の占める割合[％]
			this._stInfoMapDrawArray[10].m_SubItems[15] = "就業者の中における「第１次産業就業者数」の占める割合[％]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[15] = "";
			//就業者の中における「第２次産業就業者数」の占める割合[％]
			this._stInfoMapDrawArray[10].m_SubItems[16] = "就業者の中における「第２次産業就業者数」の占める割合[％]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[16] = "";
			//就業者の中における「第３次産業就業者数」の占める割合[％]
			this._stInfoMapDrawArray[10].m_SubItems[17] = "就業者の中における「第３次産業就業者数」の占める割合[％]";
			this._stInfoMapDrawArray[10].m_SubItemsExplain[17] = "";
			//--------------------------------------------
			// 販売店(2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[11].m_MainItem = "販売店(2006)";
			this._stInfoMapDrawArray[11].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Four store counts. Index 2 and index 3 are linked by their descriptions.
			this._stInfoMapDrawArray[11].m_SubItems = new string[4];
			this._stInfoMapDrawArray[11].m_SubItemsExplain = new string[4];
			//小売店数(飲食店除く)[事業所]
			this._stInfoMapDrawArray[11].m_SubItems[0] = "小売店数(飲食店除く)[事業所]";
			this._stInfoMapDrawArray[11].m_SubItemsExplain[0] = "飲食店を除いた小売店の数";
			//飲食店数[事業所]
			this._stInfoMapDrawArray[11].m_SubItems[1] = "飲食店数[事業所]";
			this._stInfoMapDrawArray[11].m_SubItemsExplain[1] = "飲食店の数";
			//大型小売店数[事業所]
			this._stInfoMapDrawArray[11].m_SubItems[2] = "大型小売店数[事業所]";
			// A large store is defined here by an employee threshold of fifty.
			this._stInfoMapDrawArray[11].m_SubItemsExplain[2] = "従業者50人以上の小売店の数";
			//百貨店数[事業所]
			this._stInfoMapDrawArray[11].m_SubItems[3] = "百貨店数[事業所]";
			// The description narrows the large-store definition of index 2 with floor-area and
			// self-service conditions. By that text, index 3 counts a subset of index 2.
			this._stInfoMapDrawArray[11].m_SubItemsExplain[3] = "従業者50人以上の小売店の内、\r\n売場面積が1500㎡（特別区と政令市は3000㎡）で\r\nセルフレジの割合が50％未満の小売店の数";
			//--------------------------------------------
			// 教育(2005-2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[12].m_MainItem = "教育(2005-2006)";
			this._stInfoMapDrawArray[12].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Thirteen sub-items covering childcare, kindergartens and schools. Every description
			// in this theme is left empty.
			this._stInfoMapDrawArray[12].m_SubItems = new string[13];
			this._stInfoMapDrawArray[12].m_SubItemsExplain = new string[13];
			//保育所数[所]
			this._stInfoMapDrawArray[12].m_SubItems[0] = "保育所数[所]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[0] = "";
			//保育所入所待機児童数[人]
			this._stInfoMapDrawArray[12].m_SubItems[1] = "保育所入所待機児童数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[1] = "";
			//保育所在所児数[人]
			this._stInfoMapDrawArray[12].m_SubItems[2] = "保育所在所児数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[2] = "";
			//幼稚園数[園]
			this._stInfoMapDrawArray[12].m_SubItems[3] = "幼稚園数[園]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[3] = "";
			//幼稚園在園者数[人]
			this._stInfoMapDrawArray[12].m_SubItems[4] = "幼稚園在園者数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[4] = "";
			//小学校数[校]
			this._stInfoMapDrawArray[12].m_SubItems[5] = "小学校数[校]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[5] = "";
			//小学校教員数[人]
			this._stInfoMapDrawArray[12].m_SubItems[6] = "小学校教員数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[6] = "";
			//小学校児童数[人]
			this._stInfoMapDrawArray[12].m_SubItems[7] = "小学校児童数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[7] = "";
			//中学校数[校]
			this._stInfoMapDrawArray[12].m_SubItems[8] = "中学校数[校]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[8] = "";
			//中学校教員数[人]
			this._stInfoMapDrawArray[12].m_SubItems[9] = "中学校教員数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[9] = "";
			//中学校生徒数[人]
			this._stInfoMapDrawArray[12].m_SubItems[10] = "中学校生徒数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[10] = "";
			//高等学校数[校]
			this._stInfoMapDrawArray[12].m_SubItems[11] = "高等学校数[校]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[11] = "";
			//高等学校生徒数[人]
			this._stInfoMapDrawArray[12].m_SubItems[12] = "高等学校生徒数[人]";
			this._stInfoMapDrawArray[12].m_SubItemsExplain[12] = "";
			//--------------------------------------------
			// 道路(2006)
			//--------------------------------------------
			this._stInfoMapDrawArray[13].m_MainItem = "道路(2006)";
			this._stInfoMapDrawArray[13].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Thirteen road sub-items. Indexes 0 to 3 are lengths and 4 is a ratio. Indexes 5 to 8
			// are the four lengths per km² of total area, and 9 to 12 the same four per km² of
			// habitable area, so index k + 4 is the habitable-area counterpart of k for k from 5
			// to 8.
			this._stInfoMapDrawArray[13].m_SubItems = new string[13];
			this._stInfoMapDrawArray[13].m_SubItemsExplain = new string[13];
			//道路実延長(総計)[km]
			this._stInfoMapDrawArray[13].m_SubItems[0] = "道路実延長(総計)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[0] = "";
			//道路実延長(主要道路)[km]
			this._stInfoMapDrawArray[13].m_SubItems[1] = "道路実延長(主要道路)[km]";
			// Main roads are defined here as national, prefectural and expressway roads; the other
			// descriptions in the theme rely on this definition.
			this._stInfoMapDrawArray[13].m_SubItemsExplain[1] = "主要道路(国道・都道府県道・高速道)の道路実延長";
			//道路実延長(市町村道)[km]
			this._stInfoMapDrawArray[13].m_SubItems[2] = "道路実延長(市町村道)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[2] = "市町村道の道路実延長";
			//舗装道路実延長(主要道路)[km]
			this._stInfoMapDrawArray[13].m_SubItems[3] = "舗装道路実延長(主要道路)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[3] = "舗装された主要道路(国道・都道府県道・高速道)の道路実延長";
			//道路実延長の主要道路率[％]
			this._stInfoMapDrawArray[13].m_SubItems[4] = "道路実延長の主要道路率[％]";
			// The share of main roads is index 1 divided by index 0, expressed as a percentage.
			this._stInfoMapDrawArray[13].m_SubItemsExplain[4] = "道路実延長の中で主要道路(国道・都道府県道・高速道)が占める割合";
			//総面積1k㎡あたりの道路実延長(総計)[km]
			this._stInfoMapDrawArray[13].m_SubItems[5] = "総面積1k㎡あたりの道路実延長(総計)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[5] = "自治体の総面積1k㎡あたりの道路実延長";
			//総面積1k㎡あたりの道路実延長(主要道路)[km]
			this._stInfoMapDrawArray[13].m_SubItems[6] = "総面積1k㎡あたりの道路実延長(主要道路)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[6] = "自治体の総面積1k㎡あたりの主要道路(国道・都道府県道・高速道)の道路実延長";
			//総面積1k㎡あたりの道路実延長(市町村道)[km]
			this._stInfoMapDrawArray[13].m_SubItems[7] = "総面積1k㎡あたりの道路実延長(市町村道)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[7] = "自治体の総面積1k㎡あたりの市町村道の道路実延長";
			//総面積1k㎡あたりの道路実延長(舗装主要道路)[km]
			this._stInfoMapDrawArray[13].m_SubItems[8] = "総面積1k㎡あたりの道路実延長(舗装主要道路)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[8] = "自治体の総面積1k㎡あたりの舗装された主要道路(国道・都道府県道・高速道)の道路実延長";
			//可住地面積1k㎡あたりの道路実延長(総計)[km]
			this._stInfoMapDrawArray[13].m_SubItems[9] = "可住地面積1k㎡あたりの道路実延長(総計)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[9] = "自治体の可住地面積1k㎡あたりの道路実延長";
			//可住地面積1k㎡あたりの道路実延長(主要道路)[km]
			this._stInfoMapDrawArray[13].m_SubItems[10] = "可住地面積1k㎡あたりの道路実延長(主要道路)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[10] = "自治体の可住地面積1k㎡あたりの主要道路(国道・都道府県道・高速道)の道路実延長";
			//可住地面積1k㎡あたりの道路実延長(市町村道)[km]
			this._stInfoMapDrawArray[13].m_SubItems[11] = "可住地面積1k㎡あたりの道路実延長(市町村道)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[11] = "自治体の可住地面積1k㎡あたりの市町村道の道路実延長";
			//可住地面積1k㎡あたりの道路実延長(舗装主要道路)[km]
			this._stInfoMapDrawArray[13].m_SubItems[12] = "可住地面積1k㎡あたりの道路実延長(舗装主要道路)[km]";
			this._stInfoMapDrawArray[13].m_SubItemsExplain[12] = "自治体の可住地面積1k㎡あたりの舗装された主要道路(国道・都道府県道・高速道)の道路実延長";
			//--------------------------------------------
			// 人口密度(2005)
			//--------------------------------------------
			this._stInfoMapDrawArray[14].m_MainItem = "人口密度(2005)";
			this._stInfoMapDrawArray[14].m_MainItemExplain = "総務省統計局「統計でみる市区町村のすがた2008」のデータを利用";
			// Twelve density sub-items: six population measures over total area at 0 to 5, then
			// the same six over habitable area at 6 to 11. Index k + 6 is the habitable-area
			// counterpart of k.
			this._stInfoMapDrawArray[14].m_SubItems = new string[12];
			this._stInfoMapDrawArray[14].m_SubItemsExplain = new string[12];
			//人口密度(総面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[0] = "人口密度(総面積に対する)[人/k㎡]";
			// Each description states its value as a count divided by an area. For example, 50,000
			// people over 25 km² gives 2,000 per km².
			this._stInfoMapDrawArray[14].m_SubItemsExplain[0] = "総面積1k㎡あたりの人口。総人口÷総面積によって算出";
			//昼間人口密度(総面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[1] = "昼間人口密度(総面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[1] = "総面積1k㎡あたりの昼間人口。昼間人口÷総面積によって算出";
			//外国人人口密度(総面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[2] = "外国人人口密度(総面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[2] = "総面積1k㎡あたりの外国人人口。外国人人口÷総面積によって算出";
			//15歳未満人口密度(総面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[3] = "15歳未満人口密度(総面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[3] = "総面積1k㎡あたりの15歳未満の人口。15歳未満の人口÷総面積によって算出";
			//15歳から64歳人口密度(総面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[4] = "15歳から64歳人口密度(総面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[4] = "総面積1k㎡あたりの15歳から64歳の人口。15歳から64歳の人口÷総面積によって算出";
			//65歳以上人口密度(総面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[5] = "65歳以上人口密度(総面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[5] = "総面積1k㎡あたりの65歳以上の人口。65歳以上の人口÷総面積によって算出";
			//人口密度(可住地面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[6] = "人口密度(可住地面積に対する)[人/k㎡]";
			// From here the divisor switches to habitable area. Because habitable area is no
			// larger than total area, these values are equal to or higher than those at 0 to 5.
			this._stInfoMapDrawArray[14].m_SubItemsExplain[6] = "可住地面積1k㎡あたりの人口。総人口÷可住地面積によって算出";
			//昼間人口密度(可住地面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[7] = "昼間人口密度(可住地面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[7] = "可住地面積1k㎡あたりの昼間人口。昼間人口÷可住地面積によって算出";
			//外国人人口密度(可住地面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[8] = "外国人人口密度(可住地面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[8] = "可住地面積1k㎡あたりの外国人人口。外国人人口÷可住地面積によって算出";
			//15歳未満人口密度(可住地面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[9] = "15歳未満人口密度(可住地面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[9] = "可住地面積1k㎡あたりの15歳未満の人口。15歳未満の人口÷可住地面積によって算出";
			//15歳から64歳人口密度(可住地面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[10] = "15歳から64歳人口密度(可住地面積に対する)[人/k㎡]";
			this._stInfoMapDrawArray[14].m_SubItemsExplain[10] = "可住地面積1k㎡あたりの15歳から64歳の人口。15歳から64歳の人口÷可住地面積によって算出";
			//65歳以上人口密度(可住地面積に対する)
			this._stInfoMapDrawArray[14].m_SubItems[11] = "65歳以上人口密度(可住地面積に対する)[人/k㎡]";
			// Index 11 is the last sub-item of the theme at array index 14, so all fifteen entries
			// are filled when the method returns.
			this._stInfoMapDrawArray[14].m_SubItemsExplain[11] = "可住地面積1k㎡あたりの65歳以上の人口。65歳以上の人口÷可住地面積によって算出";
		}
	}
}
