/*
 * Picks a control valve for a given flow and fills a table of candidate rows. It works out the
 * required kv from the flow, the larger of two entered pressure drops and the fluid density, and
 * snaps that kv to a tabulated kv series. It then lists the valve rows with that kv. While the
 * outlet velocity stays at 3 or above, it steps up through the nominal sizes and adds rows for
 * each size. Finally it works out each row's pressure loss, velocity, authority, labels and, when
 * inlet pressure and temperature are entered, the cavitation figures. Form controls and the tables
 * in dataFromFile supply every input, and the result is a set of string columns keyed by letters
 * that line up by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
namespace RenveTra
{
	public partial class MainForm
	{
		/// <summary>
		/// Reads "flow" from inputs and all other values from form controls. It returns early with
		/// a "not found" message placed in column B, A or C, depending on which step failed.
		/// </summary>
		private Dictionary<string, string []> generatedTableV (Dictionary<string, double> inputs)
		{ //Подчитать диаметры и потерю давления
			double kv = 0, flow = 0, valveLoss = 0, sectionLoss = 0, density = 0;
			int dn = 0;
			double finalDn = 0, kv_next = 0, requiredKv = 0;
			string dnText;
			List<string> velocityColumn, authorityColumn, qualityColumn, noiseColumn, limitDropColumn, cavitationColumn, actualLossColumn;
			// Each key is one output column and starts empty. Rows are added by concatenating one
			// string per column, so all columns for the same row share an index.
			Dictionary<string, string []> result_dict = new Dictionary<string, string []> {
				{
					"A",
					new string[0]
				},
				{
					"B",
					new string[0]
				},
				{
					"C",
					new string[0]
				},
				{
					"D",
					new string[0]
				},
				{
					"I1",
					new string[0]
				},
				{
					"I2",
					new string[0]
				},
				{
					"I",
					new string[0]
				},
				{
					"I3",
					new string[0]
				},
				{
					"F",
					new string[0]
				},
				{
					"G",
					new string[0]
				},
				{
					"K",
					new string[0]
				},
				{
					"L",
					new string[0]
				},
				{
					"M",
					new string[0]
				}
			};
			// Dictionary indexing throws KeyNotFoundException when inputs has no "flow" entry.
			flow = inputs ["flow"];
			// The combo index is shifted down by one before indexing arrConvert3, so a unit past
			// the first combo entry must be selected.
			valveLoss = Convert.ToDouble (lpvTextBox1.Text) * arrConvert3 [lpvComboBox1.SelectedIndex - 1];
			sectionLoss = Convert.ToDouble (lpvTextBox2.Text) * arrConvert3 [lpvComboBox2.SelectedIndex - 1];
			// Density comes from the water or glycol routine for the chosen fluid. If none of the
			// three options is checked, density stays 0.
			if (ws2RadioButton1.Checked)
			{
				Water (GetAvgT (), ref density);
			}
			else if (ws2RadioButton2.Checked)
			{
				double glycolShare = Convert.ToDouble (ws2TextBox1.Text);
				// Glycol properties are taken at the temperature rounded to the nearest 10.
				double avgT = Math.Round (GetAvgT () / 10.0) * 10;
				double heatCapacity = 0;
				EthyleneGlycolProperties (avgT, glycolShare, ref density, ref heatCapacity);
			}
			else if (ws2RadioButton3.Checked)
			{
				double glycolShare = Convert.ToDouble (ws2TextBox1.Text); // Массовая концентрация пропиленгликоля
				double avgT = Math.Round (GetAvgT () / 10.0) * 10;
				double heatCapacity = 0;
				PropyleneGlycolProperties (avgT, glycolShare, ref density, ref heatCapacity);
			}
			// Больший и меньший перепад давления (Высчитывание)
			if (valveLoss > sectionLoss)
			{
				// kv = flow·0.01/√(Δp·0.001·density), using the larger of the two pressure drops,
				// which gives the smaller kv. Example: flow=2000, Δp=20000, density=1 gives
				// 20/√20 ≈ 4.47.
				kv = requiredKv = flow * 0.01 / Math.Sqrt (valveLoss * 0.001 * density);
			}
			else
			{
				kv = requiredKv = flow * 0.01 / Math.Sqrt (sectionLoss * 0.001 * density);
			}
			// The tvRadioButton1 choice decides which kv series, size series and valve table are
			// used together for the rest of the method.
			JArray kvSeries, dnSeries, valveTable;
			if (tvRadioButton1.Checked)
			{
				kvSeries = dataFromFile.table5v;
				dnSeries = dataFromFile.table10;
				valveTable = dataFromFile.tablev_71;
			}
			else
			{
				kvSeries = dataFromFile.table6v;
				dnSeries = dataFromFile.table11;
				valveTable = dataFromFile.tablev_713;
			}
			// tableDn starts at the last size entry, and the size loop below treats that value as
			// "no size chosen yet".
			double tableKv = Convert.ToDouble (kvSeries [0]);
			int tableDn = Convert.ToInt32 (dnSeries [dnSeries.Count - 1]);
			bool break_out = false;
			if (tableKv == Convert.ToDouble (kvSeries [0]))
			{
				// Значение с таблицы
				foreach ( var kv_item in kvSeries )
				{
					// Any entry between the current pick and kv replaces the pick. With the series
					// in rising order, the pick ends as the largest entry not above kv, or stays
					// the first entry if none qualifies.
					double kvItem = ( double )kv_item;
					if (kvItem >= tableKv && kvItem <= kv)
					{
						tableKv = kvItem;
					}
				}
			}
			else
			{
				double nearestKv = Convert.ToDouble (kvSeries [kvSeries.Count - 1]);
				foreach ( var kv_item in kvSeries )
				{
					double kvItem = ( double )kv_item;
					if (kvItem <= nearestKv && kvItem >= kv && kvItem > tableKv)
					{
						nearestKv = kvItem;
					}
				}
				tableKv = nearestKv;
			}
			// Минимальное Kv
			if (tableKv == Convert.ToDouble (kvSeries [0]))
			{
				// When the pick is still the first series entry, kv is set to it, so the check
				// below compares equal values.
				kv = tableKv;
			}
			// Решение не найдено
			if (kv < tableKv)
			{
				break_out = true;
				result_dict ["B"] = new string[] { "Решение не найдено" };
				return result_dict;
			}
			// Rounding to two decimals lets the exact comparison with the table's "b" values
			// match.
			kv = Math.Round (tableKv, 2);
			// Высчитываем DN
			dn = 0;
			// Наружен диаметр Dn
			finalDn = 0;
			// Кавитация и шум
			double velocity;
			foreach ( var v in valveTable )
			{
				var jobject_file = v as JObject;
				// Exact match on kv. Every row with this kv is appended, and dn ends up as the
				// nominal size of the last matching row.
				if (Convert.ToDouble (jobject_file.GetValue ("b")) == kv)
				{
					dn = int.Parse (jobject_file.GetValue ("c").ToString ());
					kv_next = kv;
					result_dict ["A"] = (result_dict ["A"].Concat (new string[]{
						jobject_file.GetValue ("a").ToString ()
					})).ToArray ();
					result_dict ["B"] = (result_dict ["B"].Concat (new string[]{
						jobject_file.GetValue ("b").ToString ()
					})).ToArray ();
					result_dict ["C"] = (result_dict ["C"].Concat (new string[]{
						jobject_file.GetValue ("c").ToString ()
					})).ToArray ();
					// For sizes up to 100 the K column gets one of two fixed texts chosen by
					// aaRadioButton1. Larger sizes take the row's own "k" value.
					result_dict ["K"] = (result_dict ["K"].Concat (new string[]{
						dn <= 100 ? aaRadioButton1.Checked ? "2,4 (25)" : "6 (10)" : jobject_file.GetValue ("k").ToString ()
					})).ToArray ();
					result_dict ["L"] = (result_dict ["L"].Concat (new string[]{
						jobject_file.GetValue ("l").ToString ()
					})).ToArray ();
					result_dict ["M"] = (result_dict ["M"].Concat (new string[]{
						jobject_file.GetValue ("m").ToString ()
					})).ToArray ();
				}
			}
			// No row has this kv: column A gets the "not found" message instead.
			if (result_dict ["C"].Count () == 0)
			{
				result_dict ["A"] = new string[] { "Решение не найдено" };
				return result_dict;
			}
			// The last appended nominal size drives the outlet velocity:
			// velocity = flow·factor·(18.8/finalDn)². Example: finalDn=20 gives a multiplier of
			// 0.94² ≈ 0.884.
			finalDn = Convert.ToDouble (result_dict ["C"] [result_dict ["C"].Count () - 1]);
			velocity = flow * convertTable [1, 5] * Math.Pow (18.8 / finalDn, 2);
			double actualLoss = 1;
			// While velocity is 3 or more (noise range), step up to the next nominal size. The loop
			// stops after the largest size in the table.
			while (!break_out && velocity >= 3)
			{
				if (break_out)
				{
					break;
				}
				// On the first pass tableDn still equals the last size entry, so the next size is
				// searched upward from dn. On later passes the smallest entry above the previous
				// tableDn is taken instead.
				if (tableDn == Convert.ToDouble (dnSeries [dnSeries.Count - 1]))
				{
					foreach ( var dn_item in dnSeries )
					{
						int dnItem = ( int )dn_item;
						// Takes the smallest tabulated size above the current dn.
						if (dnItem <= tableDn && dnItem > dn)
						{
							tableDn = dnItem;
						}
					}
				}
				else
				{
					int nearestDn = Convert.ToInt32 (dnSeries [dnSeries.Count - 1]);
					foreach ( var dn_item in dnSeries )
					{
						int dnItem = ( int )dn_item;
						if (dnItem <= nearestDn && dnItem >= dn && dnItem > tableDn)
						{
							nearestDn = dnItem;
						}
					}
					tableDn = nearestDn;
				}
				// Reaching the largest tabulated size sets break_out, so this pass is the last
				// one.
				if (tableDn == Convert.ToDouble (dnSeries [dnSeries.Count - 1]))
				{
					break_out = true;
				}
				// A chosen size below the current dn ends the search, with a "not found" entry
				// added to column C.
				if (dn > tableDn)
				{
					break_out = true;
					result_dict ["C"] = (result_dict ["C"].Concat (new string[]{
						"Решение не найдено"
					})).ToArray ();
					return result_dict;
				}
				else
				// Значение dn
				{
					dn = tableDn;
					dnText = dn.ToString ();
					result_dict ["C"] = (result_dict ["C"].Concat (new string[]{
						dnText
					})).ToArray ();
				}
				// Формируем таблицу
				kv_next = 0.16;
				foreach ( var v in valveTable )
				{
					var jobject_file = v as JObject;
					if (Convert.ToDouble (jobject_file.GetValue ("c")) == dn && requiredKv > Convert.ToDouble (jobject_file.GetValue ("b")) && kv_next < Convert.ToDouble (jobject_file.GetValue ("b")))
					{
						kv_next = Convert.ToDouble (jobject_file.GetValue ("b"));
					}
				}
				string valveName = "";
				int matchCount = 0;
				// Adds every row at this size whose kv equals that value. Column C already holds
				// one entry for this size, so only the second and later matches add another.
				foreach ( var v in valveTable )
				{
					var jobject_file = v as JObject;
					if (Convert.ToDouble (jobject_file.GetValue ("c")) == dn && Convert.ToDouble (jobject_file.GetValue ("b")) == kv_next)
					{
						kv_next = Convert.ToDouble (jobject_file.GetValue ("b"));
						valveName = jobject_file.GetValue ("a").ToString ();
						matchCount++;
						// Every further row of this size (another drive) gets its own nominal size,
						// so "C" stays in step with "B".
						if (matchCount > 1)
							result_dict ["C"] = (result_dict ["C"].Concat (new string[]{ dnText })).ToArray ();
						result_dict ["A"] = (result_dict ["A"].Concat (new string[]{
							valveName
						})).ToArray ();
						result_dict ["B"] = (result_dict ["B"].Concat (new string[]{
							kv_next.ToString ()
						})).ToArray ();
						result_dict ["K"] = (result_dict ["K"].Concat (new string[]{
							dn <= 100 ? aaRadioButton1.Checked ? "2,4 (25)" : "6 (10)" : jobject_file.GetValue ("k").ToString ()
						})).ToArray ();
						result_dict ["L"] = (result_dict ["L"].Concat (new string[]{
							jobject_file.GetValue ("l").ToString ()
						})).ToArray ();
						result_dict ["M"] = (result_dict ["M"].Concat (new string[]{
							jobject_file.GetValue ("m").ToString ()
						})).ToArray ();
					}
				}
				// If nothing was below requiredKv, the first row at this size with a kv above the
				// floor is taken instead, and only that one row.
				if (matchCount == 0)
				{
					foreach ( var v in valveTable )
					{
						var jobject_file = v as JObject;
						if (Convert.ToDouble (jobject_file.GetValue ("c")) == dn && Convert.ToDouble (jobject_file.GetValue ("b")) > kv_next)
						{
							kv_next = Convert.ToDouble (jobject_file.GetValue ("b"));
							valveName = jobject_file.GetValue ("a").ToString ();
							matchCount++;
							result_dict ["A"] = (result_dict ["A"].Concat (new string[]{
								valveName
							})).ToArray ();
							result_dict ["B"] = (result_dict ["B"].Concat (new string[]{
								kv_next.ToString ()
							})).ToArray ();
							result_dict ["K"] = (result_dict ["K"].Concat (new string[]{
								dn <= 100 ? aaRadioButton1.Checked ? "2,4 (25)" : "6 (10)" : jobject_file.GetValue ("k").ToString ()
							})).ToArray ();
							result_dict ["L"] = (result_dict ["L"].Concat (new string[]{
								jobject_file.GetValue ("l").ToString ()
							})).ToArray ();
							result_dict ["M"] = (result_dict ["M"].Concat (new string[]{
								jobject_file.GetValue ("m").ToString ()
							})).ToArray ();
							break;
						}
					}
				}
				// Формируем строку, колличество элементов в массиве
				if (matchCount == 0)
				{
					var dnColumn = new List<string> ();
					if( result_dict.ContainsKey ("C") && result_dict ["C"]!=null ) dnColumn.AddRange( result_dict ["C"] );
					dnColumn.RemoveAt (dnColumn.Count - 1);
					result_dict ["C"] = dnColumn.ToArray ();
				}
				// Velocity is recomputed with the new size, which decides whether the loop tries a
				// still larger size.
				velocity = flow * convertTable [1, 5] * Math.Pow (18.8 / dn, 2);
			}
			velocityColumn = new List<string> ();
			authorityColumn = new List<string> ();
			qualityColumn = new List<string> ();
			noiseColumn = new List<string> ();
			limitDropColumn = new List<string> ();
			cavitationColumn = new List<string> ();
			actualLossColumn = new List<string> ();
			// Инициализируем
			velocityColumn.AddRange (result_dict ["I"]);
			authorityColumn.AddRange (result_dict ["I1"]);
			qualityColumn.AddRange (result_dict ["I2"]);
			noiseColumn.AddRange (result_dict ["I3"]);
			limitDropColumn.AddRange (result_dict ["F"]);
			cavitationColumn.AddRange (result_dict ["G"]);
			actualLossColumn.AddRange (result_dict ["D"]);
			// Every C entry is paired with the B entry at the same index, so B must have at least
			// as many entries as C.
			for(int i = 0; i < result_dict ["C"].Count (); i++)
			{
				// Valve pressure loss = flow²·0.1/(kv²·density)/100, rounded to two decimals.
				// Example: flow=2000, kv=4, density=1 gives 400000/16/100 = 250.
				double unroundedLoss = Math.Pow (flow, 2) * 0.1 / (Math.Pow (double.Parse (result_dict ["B"] [i]), 2) * density) / 100;
				actualLoss = Math.Round (unroundedLoss, 2);
				actualLossColumn.Add (actualLoss.ToString ());
				finalDn = Convert.ToDouble (result_dict ["C"] [i]);
				velocity = flow * convertTable [1, 5] * Math.Pow (18.8 / finalDn, 2);
				if (velocity <= 3 || velocity >= 7)
				{
					break_out = true;
				}
				velocityColumn.Add (Math.Round (velocity, 2).ToString ());
				// Authority is the valve loss divided by the valve loss plus sectionLoss/100. For
				// example, a loss of 250 with sectionLoss 20000 gives 250/450 ≈ 0.56, which is
				// labelled "хорошее" because it is at least 0.5.
				double authority = unroundedLoss / (unroundedLoss + sectionLoss / 100);
				authorityColumn.Add (Math.Round (authority, 2).ToString ());
				if (authority >= 0.5)
				{
					qualityColumn.Add ("хорошее");
				}
				else
				{
					qualityColumn.Add ("плохое");
				}
				// Velocity above 3 is labelled as possible noise and below 1.5 as a possible
				// oscillating regime. Exactly 3 gets "нет".
				if (velocity > 3)
				{
					noiseColumn.Add ("возможен шум");
				}
				else if (velocity < 1.5)
				{
					noiseColumn.Add ("возможен колебательный режим регулирования");
				}
				else
				{
					noiseColumn.Add ("нет");
				}
				// Columns F and G are filled only when both the inlet pressure and temperature
				// boxes have text. Otherwise they stay empty while the other columns have one
				// entry per row.
				if (string.IsNullOrWhiteSpace (calcvTextBox1.Text) == false && string.IsNullOrWhiteSpace (calcvTextBox2.Text) == false)
				{
					double cavitationFactor = 0, saturationPressure = 0;
					// Получения интерполированное значения
					foreach ( JObject o in dataFromFile.table8 )
					{
						// Looks up the coefficient for this nominal size. If the size is absent it
						// stays 0, and limitDrop becomes 0 or negative.
						if (finalDn == Convert.ToDouble (o.GetValue ("dn")))
						{
							cavitationFactor = Convert.ToDouble (o.GetValue ("z"));
							break;
						}
					}
					double temperature = Convert.ToDouble (calcvTextBox2.Text);
					// The search starts from the last row. Any row whose t1 is at or below the
					// current pick and at least the entered temperature replaces it. The result is
					// the row with the smallest t1 not below the temperature, or the last row if
					// no row qualifies.
					JObject saturationRow = dataFromFile.table9v [dataFromFile.table9v.Count - 1];
					foreach ( JObject o in dataFromFile.table9v )
					{
						if (Convert.ToDouble (o.GetValue ("t1")) <= Convert.ToDouble (saturationRow.GetValue ("t1")) && Convert.ToDouble (o.GetValue ("t1")) >= temperature)
						{
							saturationRow = o;
						}
					}
					saturationPressure = Convert.ToDouble (saturationRow.GetValue ("ps"));
					// limitDrop = coefficient × (inlet pressure converted with the third factor −
					// vapour pressure at that temperature).
					double limitDrop = Math.Round (cavitationFactor * (Convert.ToDouble (calcvTextBox1.Text) * arrConvert3 [calcvComboBox1.SelectedIndex - 1] / arrConvert3 [2] - saturationPressure), 2);
					limitDropColumn.Add (limitDrop.ToString ());
					string cavitation = "Нет";
					// The limit drop is compared with this row's own rounded valve loss.
					if (limitDrop < actualLoss)
					{
						cavitation = "Угрожает опасность кавитации";
					}
					// When eorRadioButton1 is checked, the limit drop is also compared with the
					// entered valve drop, converted in the same way as the inlet pressure.
					if (eorRadioButton1.Checked && limitDrop < Convert.ToDouble (lpvTextBox1.Text) * arrConvert3 [lpvComboBox1.SelectedIndex - 1] / arrConvert3 [2])
					{
						cavitation = "Угрожает опасность кавитации";
					}
					cavitationColumn.Add (cavitation);
				}
			}
			// The lists were seeded from the initially empty columns, so these arrays hold only
			// the values computed in the loop above.
			result_dict ["I"] = velocityColumn.ToArray ();
			result_dict ["I1"] = authorityColumn.ToArray ();
			result_dict ["I2"] = qualityColumn.ToArray ();
			result_dict ["I3"] = noiseColumn.ToArray ();
			result_dict ["F"] = limitDropColumn.ToArray ();
			result_dict ["G"] = cavitationColumn.ToArray ();
			result_dict ["D"] = actualLossColumn.ToArray ();
			return result_dict;
		}
	}
}
