/*
 * Holds plain data for string parts and their sets, and saves and restores which nodes of a
 * WinForms tree are expanded. TreeState turns expansion into a flat list of flags in depth-first
 * order, and Load reads that list back in the same order.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace ValreRo {
  public class StringPartsItem {
    // アイテムに含めるかどうか
    public bool Include { get; set; }

    //　アイテムは編集可能かどうか
    public bool Editable { get; set; }

    // コメント
    public string Description { get; set; }

    // アイテムのデフォルト値
    public string DefaultValue { get; set; }
  }

  // StringPartsItemによるデータのセットを表す
  public class StringPartsItemSet {
    // 文字配列の先頭
    public string  head;         

    // 文字配列の最後
    public string  tail;         

    // どのアイテムを編集可能かを示す辞書
    // キーが文字パーツのキーで、値が編集可能かどうか
    public Dictionary<string, bool> editableMap = new Dictionary<string, bool>();  

    // 文字パーツのリスト
    public List<StringPartsItem> items = new List<StringPartsItem>();
  }

  public class TreeState {

    /// <summary>
    /// Adds one flag per node, and enters only expanded nodes, so a collapsed subtree adds nothing;
    /// expanded A with collapsed children B and C gives [true, false, false].
    /// </summary>
    public static void Save (List<bool> state, TreeNodeCollection node) {
      foreach (TreeNode n in node) {
        Trace.WriteLine (n.IsExpanded.ToString ());
        if (n.IsExpanded == true) {
          state.Add (true);
          Save (state, n.Nodes);
        } else {
          state.Add (false);
        }
      }
    }

    /// <summary>
    /// Takes flags from the front of the list, so it empties the list as it goes. It only expands
    /// nodes and leaves the rest as they are.
    /// </summary>
    public static void Load (List<bool> state, TreeNodeCollection node) {
      foreach (TreeNode n in node) {
        // statesの要素が足りなくなったら終了
        if (state.Count == 0) {
          break;
        } 
        // 先頭の要素を取得
        bool stat = state[0];
        // 先頭の要素を削除
        state.RemoveAt(0);
        
        if (stat == true) {
          n.Expand ();
          Load (state, n.Nodes);
        }
      }
    }
   
  }
}
