/*
 * A menu entry: Title becomes the page title, TargetType the page built.
 */
using System;

namespace futbolenvivo.MasterDetailNavigation
{
  public class MainNavPageMenuItem
  {
    public int Id { get; set; }
    public string Title { get; set; }
    public string Icon { get; set; }
    public Type TargetType { get; set; }
  }
}
