/*
 * Paging helpers for repeater-style lists backed by a GeneralDataProvider. GetRepaterPageNumber
 * finds the zero-based page that holds the first row matching a filter. ControlPagesButtons loads
 * one page of data, clamps the requested page into range and relabels a panel of pre-built buttons
 * named __<PanelID>__Button1, Button2 and so on. The numbered buttons show a window of pages
 * around the current one. Optional first, previous, next and last buttons flank them, with
 * CommandArgument values F, P, N and L.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;


public static class RepeaterPagerControler
{
    /// <summary>
    /// Returns page 0 and a null Row when the provider yields no rows or nothing matches
    /// FilterPosition.
    /// </summary>
    public static int GetRepaterPageNumber(zentatro.DataProviders.GeneralDataProvider Provider, string FilterPosition, int PageSize, out DataRow Row)
    {
        int currentpage = 0;
        int PageCount = Provider.PageCount;
        // The PageCount read above is overwritten by the out argument; the row index used below is
        // taken within this table.
        DataTable Table = Provider.SelectItems(0, 0, out PageCount);
        if (Table.Rows.Count > 0)
        {

            // The N'...' prefix is stripped because DataTable.Select does not accept it; each quoted
            // value is matched whole, so an N ending a value (N'JOAN') stays. Example:
            // a match at row index 25 with PageSize 10 gives page 2.
            DataRow[] Matches = Table.Select(System.Text.RegularExpressions.Regex.Replace(FilterPosition, @"N?('(?:[^']|'')*')", "$1"));
            if (Matches.Length > 0)
            {
                // Integer division gives the zero-based page of the first match.
                currentpage = Table.Rows.IndexOf(Matches[0]) / PageSize;
                Row = Matches[0];
            }
            else
                Row = null;
        }
        else
            Row = null;
        return currentpage;
    }

    public static DataTable ControlPagesButtons(Panel Panel, int ButtonsCount, int PageSize, ref int CurrentPage, Boolean HasLastFirst, Boolean HasNextPreviews, zentatro.DataProviders.GeneralDataProvider Provider)
    {
        int PageCount = Provider.PageCount;
        // The out value is a record count, turned into a page count by the next line: 25 records
        // with PageSize 10 gives ceiling(2.5) = 3 pages. A PageSize of 0 makes that division
        // throw.
        DataTable Table = Provider.SelectItems(CurrentPage, PageSize, out PageCount);
        PageCount = (int)(Math.Ceiling((Decimal)PageCount / PageSize));

        // A value of -1 asks for the last page, so with 3 pages CurrentPage becomes 2.
        if (CurrentPage == -1)
        {
            CurrentPage = PageCount - 1;
        }
        else if (CurrentPage >= PageCount)
        {
            // A page past the end is pulled back to the last page and its data is reloaded; with
            // no records CurrentPage is left unchanged.
            if (PageCount > 0)
            {
                CurrentPage = PageCount - 1;
                Table = Provider.SelectItems(CurrentPage, PageSize, out PageCount);
                PageCount = (int)(Math.Ceiling((Decimal)PageCount / PageSize));
            }
        }

        if (Panel != null)
        {
            // A single page hides the pager; with zero pages the panel keeps its existing
            // visibility, but the buttons are still laid out.
            if (PageCount == 1)
            {
                Panel.Visible = false;
            }
            else
            {
                if (PageCount >= 2)
                {
                    Panel.Visible = true;
                }

                int StartPagerButtons = 0;
                int lastbutton = 1;
                int startbutton = 1;
                // Centres the numbered window once the current page is past its first half. For 5
                // buttons and CurrentPage 6 the start is 4, showing pages 5 to 9; for 4 buttons it
                // is 6 + 1 - 2 = 5, showing pages 6 to 9.
                if (((ButtonsCount + 1) / 2) < (CurrentPage + 1))
                    if ((ButtonsCount & 1) == 1)
                        StartPagerButtons = CurrentPage - (ButtonsCount / 2);
                    else
                        StartPagerButtons = CurrentPage + 1 - (ButtonsCount / 2);
                // Keeps the window from running past the end: with 8 pages, 5 buttons and a start
                // of 4, the start becomes 3, showing pages 4 to 8.
                if (StartPagerButtons > 0)
                    if (StartPagerButtons + ButtonsCount > PageCount)
                        StartPagerButtons = PageCount - ButtonsCount;
                // When every page fits in the buttons, the window starts at the first page.
                if (ButtonsCount >= PageCount)
                    StartPagerButtons = 0;


                // With fewer pages than buttons, the labels move to higher-numbered slots: 5
                // buttons and 3 pages start at slot 3, and slots 1 and 2 are hidden by the last
                // loop.
                if (PageCount < ButtonsCount)
                    lastbutton = (ButtonsCount - PageCount) + lastbutton;
                startbutton = lastbutton;
                int MaxLastButtons = lastbutton;
                // Every slot used must exist in the panel as a Button control, or setting its
                // properties throws.
                if (HasLastFirst)
                {
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Text = "<<";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).CommandArgument = "F";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Visible = true;
                    startbutton++;
                }
                if (HasNextPreviews)
                {
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Text = "<";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).CommandArgument = "P";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Visible = true;
                    startbutton++;
                }
                if (PageCount >= ButtonsCount)
                {
                    for (int i = 0; i < ButtonsCount; i++)
                    {
                        ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Text = (StartPagerButtons + 1).ToString();
                        ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).CommandArgument = StartPagerButtons.ToString();
                        ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Visible = true;
                        startbutton++;
                        StartPagerButtons++;
                    }
                }
                else
                {
                    for (int i = 0; i < PageCount; i++)
                    {
                        ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Text = (StartPagerButtons + 1).ToString();
                        ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).CommandArgument = StartPagerButtons.ToString();
                        ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Visible = true;
                        startbutton++;
                        StartPagerButtons++;
                    }
                }
                if (HasNextPreviews)
                {
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton)).Text = ">";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton)).CommandArgument = "N";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton)).Visible = true;
                    startbutton++;
                }
                if (HasLastFirst)
                {
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Text = ">>";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).CommandArgument = "L";
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + startbutton.ToString())).Visible = true;
                }

                // Hides the unused slots below the first one written; when the pages fill all
                // buttons, MaxLastButtons is 1 and nothing is hidden.
                for (int i = MaxLastButtons - 1; i > 0; i--)
                {
                    ((Button)Panel.FindControl("__" + Panel.ID + "__" + "Button" + i.ToString())).Visible = false;
                }
            }
        }
        // Returns the rows for CurrentPage, reloaded if the page was clamped.
        return Table;
    }
}
