/*
 * Binds a list of named cards to a RecyclerView, with each card holding a variable number of
 * name/time rows. OnCreateViewHolder inflates the card shell and remembers the parent view group.
 * OnBindViewHolder reuses that parent to inflate the inner rows, so it relies on
 * OnCreateViewHolder having run first. Each row either shows a name with its time or, when the
 * name is blank, only the time in a grid-style layout.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Content;
using Android.App;
using System;

namespace Lanmetix.Droid
{

	public class ItemsValues
	{
		public int Imageid { get; set; }

		public string NameHeader { get; set; }

		public string TimeHeader { get; set; }
	}

	public class CardValues
	{
		public string CardName { get; set; }

		public ItemsValues[] ItemsValuesList { get; set; }
	}

	class CardViewAdapater : RecyclerView.Adapter
	{
		Activity activity;
		/// <summary>
		/// Captured in OnCreateViewHolder and used only as the inflation context and parent for row
		/// views.
		/// </summary>
		ViewGroup parent_p;
		List<CardValues> cardValues = new List<CardValues>();
		/// <summary>
		/// Static, so the flag is shared by every adapter instance; the side alternation below
		/// happens only while it is true.
		/// </summary>
		static bool loaded = true;
		public CardViewAdapater(List<CardValues> cardValues)
		{
			this.cardValues = cardValues;
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			parent_p = parent;
			int layoutid = Resource.Layout.card_view_item;
			var itemView = LayoutInflater.From(parent.Context).
						Inflate(layoutid, parent, false);


			return new CardViewHolder(itemView);
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
		{
			CardValues cardobj = cardValues[position];
			CardViewHolder holder = viewHolder as CardViewHolder;

			// Holders are recycled, so rows left over from a previous card must be removed before
			// new ones are added.
			holder.linerlayout.RemoveAllViewsInLayout();
			var cardName = cardobj.CardName.ToUpper();
			holder.HeaderName.Text = cardName;
			holder.HeaderNameSecond.Text = cardName;

			if (loaded)
			{
				// Even positions show the right image with the first header and odd positions the
				// left image with the second, e.g. position 3 puts the image on the left.
				if (position % 2 == 0)
				{
					holder.ImageLeft.Visibility = ViewStates.Gone;
					holder.ImageRight.Visibility = ViewStates.Visible;

					holder.HeaderName.Visibility = ViewStates.Visible;
					holder.HeaderNameSecond.Visibility = ViewStates.Gone;
				}
				else
				{
					holder.ImageRight.Visibility = ViewStates.Gone;
					holder.ImageLeft.Visibility = ViewStates.Visible;

					holder.HeaderNameSecond.Visibility = ViewStates.Visible;
					holder.HeaderName.Visibility = ViewStates.Gone;
				}
			}

			// Both layouts are inflated for every item even though only one of them is added.
			foreach (var item in cardobj.ItemsValuesList)
			{
				int layid = Resource.Layout.day_screen_item_v2;
				var tView = LayoutInflater.From(parent_p.Context).
							Inflate(layid, parent_p, false);

				int layid2 = Resource.Layout.day_screen_scroll_item_grid;
				var gView = LayoutInflater.From(parent_p.Context).
							Inflate(layid2, parent_p, false);

				LinearLayout lDay = tView.FindViewById<LinearLayout>(Resource.Id.ll_day);

				TextView nameheader = tView.FindViewById<TextView>(Resource.Id.tvfirstday);
				TextView timeheadervar = gView.FindViewById<TextView>(Resource.Id.tvfirstgrid);

				TextView timeheader = tView.FindViewById<TextView>(Resource.Id.tvsecondDay);
				nameheader.Text = item.NameHeader;

				if (item.NameHeader.ToString().Trim().Length == 0)
				{
					nameheader.Visibility = ViewStates.Gone;
				}


				var timeheaderstr = item.TimeHeader;
				// "@" markers are stripped and "<=> " becomes " - ", so "06:10 <=> 07:40@" is
				// shown as "06:10 - 07:40".
				if (timeheaderstr.Contains("@"))
				{
					timeheaderstr = timeheaderstr.Replace("@", "");
				}
				timeheaderstr = timeheaderstr.Replace("<=> ", " - ");
				timeheader.Text = timeheaderstr;

				timeheadervar.Text = timeheaderstr;

				holder.linerlayout.RemoveView(tView);

				// A blank or whitespace-only name selects the time-only grid view.
				if (item.NameHeader.ToString().Trim().Length == 0)
				{
					holder.linerlayout.AddView(gView);
				}
				else
				{
					holder.linerlayout.AddView(tView);
				}
			}
		}


		/// <summary>
		/// One card per list entry.
		/// </summary>
		public override int ItemCount => cardValues.Count;
	}
}
