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
		/// Builds result columns keyed by letter, one entry per candidate valve. Every key starts
		/// as an empty array so callers can index any key even after an early return.
		/// </summary>
		private Dictionary<string, string []> generatedTableV (Dictionary<string, double> g_dict)
		{ //Подчитать диаметры и потерю давления
			double kv = 0, d = 0, p2 = 0, p2_abs = 0, z = 0;
			int kn = 0;
			double kf = 0, kv_next = 0, kv_min = 0;
			string kn_info;
			List<string> dq, dr, ds, dt, du, dv, dw;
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
			d = g_dict ["p30"];
			// SelectedIndex−1 assumes the first combo item has no conversion factor. Selecting it
			// gives index −1 and throws.
			p2 = Convert.ToDouble (lpvTextBox1.Text) * arrConvert3 [lpvComboBox1.SelectedIndex - 1];
			p2_abs = Convert.ToDouble (lpvTextBox2.Text) * arrConvert3 [lpvComboBox2.SelectedIndex - 1];
			if (ws2RadioButton1.Checked)
			{
				Water (GetAvgT (), ref z);
			}
			else if (ws2RadioButton2.Checked)
			{
				double L = Convert.ToDouble (ws2TextBox1.Text);
				// Glycol property tables are looked up at the temperature rounded to the nearest
				// 10.
				double T = Math.Round (GetAvgT () / 10.0) * 10;
				double E = 0;
				EthyleneGlycolProperties (T, L, ref z, ref E);
			}
			else if (ws2RadioButton3.Checked)
			{
				double pr = Convert.ToDouble (ws2TextBox1.Text); // Массовая концентрация пропиленгликоля
				double e_t = Math.Round (GetAvgT () / 10.0) * 10;
				double ro = 0;
				PropyleneGlycolProperties (e_t, pr, ref z, ref ro);
			}
			// Больший и меньший перепад давления (Высчитывание)
			if (p2 > p2_abs)
			{
				// kv = flow·0.01/√(Δp·0.001·z), using the larger of the two pressure drops, which
				// gives the smaller kv. Example: d=2000, Δp=20000, z=1 gives 20/√20 ≈ 4.47.
				kv = kv_min = d * 0.01 / Math.Sqrt (p2 * 0.001 * z);
			}
			else
			{
				kv = kv_min = d * 0.01 / Math.Sqrt (p2_abs * 0.001 * z);
			}
			JArray table_kv, table_kn, table_kpr;
			if (tvRadioButton1.Checked)
			{
				table_kv = dataFromFile.table5v;
				table_kn = dataFromFile.table10;
				table_kpr = dataFromFile.tablev_71;
			}
			else
			{
				table_kv = dataFromFile.table6v;
				table_kn = dataFromFile.table11;
				table_kpr = dataFromFile.tablev_713;
			}
			double kv_main = Convert.ToDouble (table_kv [0]);
			int kn_main = Convert.ToInt32 (table_kn [table_kn.Count - 1]);
			bool break_out = false;
			if (kv_main == Convert.ToDouble (table_kv [0]))
			{
				// Значение с таблицы
				foreach ( var kv_item in table_kv )
				{
					double kv_item_dou = ( double )kv_item;
					// For an ascending table this keeps the largest tabulated kv that does not
					// exceed the computed one.
					if (kv_item_dou >= kv_main && kv_item_dou <= kv)
					{
						kv_main = kv_item_dou;
					}
				}
			}
			else
			{
				double kv_min_par = Convert.ToDouble (table_kv [table_kv.Count - 1]);
				foreach ( var kv_item in table_kv )
				{
					double kv_item_dou = ( double )kv_item;
					if (kv_item_dou <= kv_min_par && kv_item_dou >= kv && kv_item_dou > kv_main)
					{
						kv_min_par = kv_item_dou;
					}
				}
				kv_main = kv_min_par;
			}
			// Минимальное Kv
			if (kv_main == Convert.ToDouble (table_kv [0]))
			{
				kv = kv_main;
			}
			// Решение не найдено
			if (kv < kv_main)
			{
				break_out = true;
				kn_info = "";
				kn_info += "Решение не найдено";
				result_dict ["B"] = kn_info.Split ('&');
				return result_dict;
			}
			// Rounded to two decimals so the exact comparison against the "b" column of the
			// reference table can match.
			kv = Math.Round (kv_main, 2);
			// Высчитываем Kn
			kn = 0;
			// Наружен диаметр Dn
			kf = 0;
			// Кавитация и шум
			double kcv;
			foreach ( var v in table_kpr )
			{
				var jobject_file = v as JObject;
				// Exact match on kv. Every row with this kv is appended, and kn ends up as the
				// nominal size of the last matching row.
				if (Convert.ToDouble (jobject_file.GetValue ("b")) == kv)
				{
					kn = int.Parse (jobject_file.GetValue ("c").ToString ());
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
					// For nominal sizes up to 100 this value comes from the radio button, not from
					// the table.
					result_dict ["K"] = (result_dict ["K"].Concat (new string[]{
						kn <= 100 ? aaRadioButton1.Checked ? "2,4 (25)" : "6 (10)" : jobject_file.GetValue ("k").ToString ()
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
			// The last appended nominal size drives the noise factor: kcv = d·factor·(18.8/kf)².
			// Example: kf=20 gives a multiplier of 0.94² ≈ 0.884.
			kf = Convert.ToDouble (result_dict ["C"] [result_dict ["C"].Count () - 1]);
			kcv = d * convertTable [1, 5] * Math.Pow (18.8 / kf, 2);
			double pressure_loss = 1;
			// While kcv is 3 or more (noise range), step up to the next nominal size. The loop
			// stops after the largest size in the table.
			while (!break_out && kcv >= 3)
			{
				if (break_out)
				{
					break;
				}
				if (kn_main == Convert.ToDouble (table_kn [table_kn.Count - 1]))
				{
					foreach ( var kn_item in table_kn )
					{
						int kn_item_dou = ( int )kn_item;
						// Takes the smallest tabulated size above the current kn.
						if (kn_item_dou <= kn_main && kn_item_dou > kn)
						{
							kn_main = kn_item_dou;
						}
					}
				}
				else
				{
					int kn_min_par = Convert.ToInt32 (table_kn [table_kn.Count - 1]);
					foreach ( var kn_item in table_kn )
					{
						int kn_item_dou = ( int )kn_item;
						if (kn_item_dou <= kn_min_par && kn_item_dou >= kn && kn_item_dou > kn_main)
						{
							kn_min_par = kn_item_dou;
						}
					}
					kn_main = kn_min_par;
				}
				if (kn_main == Convert.ToDouble (table_kn [table_kn.Count - 1]))
				{
					break_out = true;
				}
				// No larger size exists. The message is appended to "C" and the partially filled
				// columns are returned.
				if (kn > kn_main)
				{
					break_out = true;
					kn_info = "";
					kn_info += "Решение не найдено";
					result_dict ["C"] = (result_dict ["C"].Concat (new string[]{
						kn_info
					})).ToArray ();
					return result_dict;
				}
				else
				// Значение kn
				{
					kn = kn_main;
					kn_info = "";
					kn_info += kn;
					result_dict ["C"] = (result_dict ["C"].Concat (new string[]{
						kn_info
					})).ToArray ();
				}
				// Формируем таблицу
				kv_next = 0.16;
				foreach ( var v in table_kpr )
				{
					var jobject_file = v as JObject;
					if (Convert.ToDouble (jobject_file.GetValue ("c")) == kn && kv_min > Convert.ToDouble (jobject_file.GetValue ("b")) && kv_next < Convert.ToDouble (jobject_file.GetValue ("b")))
					{
						kv_next = Convert.ToDouble (jobject_file.GetValue ("b"));
					}
				}
				string kas = "";
				int kas_count = 0;
				foreach ( var v in table_kpr )
				{
					var jobject_file = v as JObject;
					if (Convert.ToDouble (jobject_file.GetValue ("c")) == kn && Convert.ToDouble (jobject_file.GetValue ("b")) == kv_next)
					{
						kv_next = Convert.ToDouble (jobject_file.GetValue ("b"));
						kas = jobject_file.GetValue ("a").ToString ();
						kas_count++;
						// Every further row of this size (another drive) gets its own nominal size,
						// so "C" stays in step with "B".
						if (kas_count > 1)
							result_dict ["C"] = (result_dict ["C"].Concat (new string[]{ kn_info })).ToArray ();
						result_dict ["A"] = (result_dict ["A"].Concat (new string[]{
							kas.ToString ()
						})).ToArray ();
						result_dict ["B"] = (result_dict ["B"].Concat (new string[]{
							kv_next.ToString ()
						})).ToArray ();
						result_dict ["K"] = (result_dict ["K"].Concat (new string[]{
							kn <= 100 ? aaRadioButton1.Checked ? "2,4 (25)" : "6 (10)" : jobject_file.GetValue ("k").ToString ()
						})).ToArray ();
						result_dict ["L"] = (result_dict ["L"].Concat (new string[]{
							jobject_file.GetValue ("l").ToString ()
						})).ToArray ();
						result_dict ["M"] = (result_dict ["M"].Concat (new string[]{
							jobject_file.GetValue ("m").ToString ()
						})).ToArray ();
					}
				}
				// No row matched that kv, so the first row of this size with a larger kv is taken
				// instead.
				if (kas_count == 0)
				{
					foreach ( var v in table_kpr )
					{
						var jobject_file = v as JObject;
						if (Convert.ToDouble (jobject_file.GetValue ("c")) == kn && Convert.ToDouble (jobject_file.GetValue ("b")) > kv_next)
						{
							kv_next = Convert.ToDouble (jobject_file.GetValue ("b"));
							kas = jobject_file.GetValue ("a").ToString ();
							kas_count++;
							result_dict ["A"] = (result_dict ["A"].Concat (new string[]{
								kas.ToString ()
							})).ToArray ();
							result_dict ["B"] = (result_dict ["B"].Concat (new string[]{
								kv_next.ToString ()
							})).ToArray ();
							result_dict ["K"] = (result_dict ["K"].Concat (new string[]{
								kn <= 100 ? aaRadioButton1.Checked ? "2,4 (25)" : "6 (10)" : jobject_file.GetValue ("k").ToString ()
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
				if (kas_count == 0)
				{
					var c_table = new List<string> ();
					if( result_dict.ContainsKey ("C") && result_dict ["C"]!=null ) c_table.AddRange( result_dict ["C"] );
					c_table.RemoveAt (Enumerable.Count (c_table) - 1);
					result_dict ["C"] = c_table.ToArray ();
				}
				// Recomputed for the new size, which decides whether the loop goes on.
				kcv = d * convertTable [1, 5] * Math.Pow (18.8 / kn, 2);
			}
			dq = new List<string> ();
			dr = new List<string> ();
			ds = new List<string> ();
			dt = new List<string> ();
			du = new List<string> ();
			dv = new List<string> ();
			dw = new List<string> ();
			// Инициализируем
			dq.AddRange (result_dict ["I"]);
			dr.AddRange (result_dict ["I1"]);
			ds.AddRange (result_dict ["I2"]);
			dt.AddRange (result_dict ["I3"]);
			du.AddRange (result_dict ["F"]);
			dv.AddRange (result_dict ["G"]);
			dw.AddRange (result_dict ["D"]);
			for(int sa = 0; sa < Enumerable.Count (result_dict ["C"]); sa++)
			{
				// Valve pressure loss = d²·0.1/(kv²·z)/100, rounded to two decimals. Example:
				// d=2000, kv=4, z=1 gives 400000/16/100 = 250.
				pressure_loss = (Math.Pow (d, 2) * 0.1 / (Math.Pow (double.Parse (result_dict ["B"].GetValue (sa).ToString ()), 2) * z));
				var ds_temp = pressure_loss / 100;
				pressure_loss = ds_temp;
				pressure_loss = Math.Round (pressure_loss, 2);
				dw.Add (pressure_loss.ToString ());
				kf = Convert.ToDouble (result_dict ["C"] [sa]);
				kcv = d * convertTable [1, 5] * Math.Pow (18.8 / kf, 2);
				if (kcv <= 3 || kcv >= 7)
				{
					break_out = true;
				}
				dq.Add (Math.Round (kcv, 2).ToString ());
				// Valve authority is the valve loss divided by the sum of the valve loss and the
				// other drop scaled by 1/100. At 0.5 or above it is reported as good.
				double kbv = ds_temp / (ds_temp + p2_abs / 100);
				dr.Add (Math.Round (kbv, 2).ToString ());
				if (kbv >= 0.5)
				{
					ds.Add ("хорошее");
				}
				else
				{
					ds.Add ("плохое");
				}
				// Above 3 the report is noise, below 1.5 it is possible oscillating control, and
				// in between it is none.
				if (kcv > 3)
				{
					dt.Add ("возможен шум");
				}
				else if (kcv < 1.5)
				{
					dt.Add ("возможен колебательный режим регулирования");
				}
				else
				{
					dt.Add ("нет");
				}
				// Cavitation columns are filled only when both inputs are present. Otherwise "F"
				// and "G" stay shorter than "C".
				if (string.IsNullOrWhiteSpace (calcvTextBox1.Text) == false && string.IsNullOrWhiteSpace (calcvTextBox2.Text) == false)
				{
					double intv_degree = 0, v_pc = 0;
					// Получения интерполированное значения
					foreach ( JObject o in dataFromFile.table8 )
					{
						// Looks up the coefficient for this nominal size. If the size is absent it
						// stays 0, and k becomes 0 or negative.
						if (kf == Convert.ToDouble (o.GetValue ("dn")))
						{
							intv_degree = Convert.ToDouble (o.GetValue ("z"));
							break;
						}
					}
					double lsk = Convert.ToDouble (calcvTextBox2.Text);
					JObject vi = dataFromFile.table9v [dataFromFile.table9v.Count - 1];
					foreach ( JObject o in dataFromFile.table9v )
					{
						JObject ivi = o;
						// Starting from the last row, this keeps the row with the smallest t1 that
						// is not below the entered temperature.
						if (Convert.ToDouble (ivi.GetValue ("t1")) <= Convert.ToDouble (vi.GetValue ("t1")) && Convert.ToDouble (ivi.GetValue ("t1")) >= lsk)
						{
							vi = ivi;
						}
					}
					v_pc = Convert.ToDouble (vi.GetValue ("ps"));
					// k = coefficient × (inlet pressure converted with the third factor − vapour
					// pressure at that temperature).
					double k = Math.Round (intv_degree * (Convert.ToDouble (calcvTextBox1.Text) * arrConvert3 [calcvComboBox1.SelectedIndex - 1] / arrConvert3 [2] - v_pc), 2);
					du.Add (k.ToString ());
					string kav = "Нет";
					// Compared against this candidate's valve loss. The pressure drop from the
					// first input box triggers the same warning when the first option button is
					// checked.
					if (k < pressure_loss)
					{
						kav = "Угрожает опасность кавитации";
					}
					if (eorRadioButton1.Checked && k < Convert.ToDouble (lpvTextBox1.Text) * arrConvert3 [lpvComboBox1.SelectedIndex - 1] / arrConvert3 [2])
					{
						kav = "Угрожает опасность кавитации";
					}
					dv.Add (kav);
				}
			}
			result_dict ["I"] = dq.ToArray ();
			result_dict ["I1"] = dr.ToArray ();
			result_dict ["I2"] = ds.ToArray ();
			result_dict ["I3"] = dt.ToArray ();
			result_dict ["F"] = du.ToArray ();
			result_dict ["G"] = dv.ToArray ();
			result_dict ["D"] = dw.ToArray ();
			return result_dict;
		}
	}
}
